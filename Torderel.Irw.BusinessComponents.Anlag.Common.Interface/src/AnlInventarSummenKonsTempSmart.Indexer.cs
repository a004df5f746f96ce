/*
 * Holds one row of consolidated fixed-asset totals and exposes its 86 values by ordinal position,
 * so callers can read, write and copy a row without naming its properties. The indexer getter, the
 * indexer setter and ToArray share one fixed order, positions 0 through 85, and ToArray()[i]
 * matches this[i]. That order is the contract among the three, so adding, removing or moving a
 * field means changing all three in step. The setter treats positions 0 to 9 and 85 as
 * non-nullable Int32, Int16 or DateTime values, and 10 to 84 as nullable values or strings.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.Kernel;
	using System.Data.Common;
	
	using Torderel.Framework.Data.Daly.DataObjects;

	/// <summary>
	/// Smart Data Object Description for AnlInventarSummenKonsTemp.
	/// DON'T EVER MODIFY THIS FILE CONTENT BY CODING!
	/// WARNING: CHANGES WILL BE LOST, when regenerating the file!
	/// </summary>
	public sealed partial class AnlInventarSummenKonsTempSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarSummenKonsTemp
	{
		#region Public Properties
		
		/// <summary>
		/// Properties based upon Array-Value.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override Object this[int index]
		{
			// Returns each property boxed by its ordinal; a nullable property without a value
			// comes back as a plain null reference, not a boxed empty Nullable.
			get
			{
				switch( index )
				{
					// Positions 0 to 9 are written through non-nullable casts in the setter, so a
					// value read here can be written back, but a null cannot.
					case 0: return ConnectionId;
					case 1: return InstanzId;
					case 2: return MdtId;
					case 3: return KonsMdtId;
					case 4: return Bereich;
					case 5: return WgId;
					case 6: return GueltigAb;
					case 7: return InvSuTyp;
					case 8: return GueltigBis;
					case 9: return WjId;
					// From this position through 84 the setter accepts null, so any of these may
					// read back as null.
					case 10: return Berater;
					case 11: return Mandant;
					case 12: return Name;
					case 13: return FilialNr;
					case 14: return KontoNr;
					case 15: return KstNr;
					case 16: return KtrNr;
					case 17: return GesRestNd;
					case 18: return AbgangAbschr;
					case 19: return StandWjBegAhk;
					case 20: return AbgangAhk;
					case 21: return ZugangAhk;
					case 22: return UmbuchungPlusAhk;
					case 23: return UmbuchungMinusAhk;
					case 24: return StandWjEndAhk;
					case 25: return StandWjBegAbschr;
					case 26: return ZugangAbschr;
					case 27: return ZugangAbschrTeilwert;
					case 28: return ZugangSoPo;
					case 29: return ZugangAbschrAhkAbzug;
					case 30: return ZugangAbschrSumme;
					case 31: return UmbuchungPlusAbschr;
					case 32: return UmbuchungMinusAbschr;
					case 33: return ZuschreibungAbschr;
					case 34: return StandWjEndAbschr;
					case 35: return StandWjBegBW;
					case 36: return ZugangBW;
					case 37: return AbgangBW;
					case 38: return UmbuchungPlusBW;
					case 39: return UmbuchungMinusBW;
					case 40: return AbschreibungBW;
					case 41: return AbschreibungBWTeilwert;
					case 42: return AbschreibungBWSumme;
					case 43: return ZuschreibungBW;
					case 44: return StandWjBegSoPo;
					case 45: return ZugangAbschrSoAfa;
					case 46: return AbgangSoPo;
					case 47: return UmbuchungPlusSoPo;
					case 48: return UmbuchungMinusSoPo;
					case 49: return AbschreibungSoPoAufl;
					case 50: return ZuschreibungSoPo;
					case 51: return StandWjEndSoPo;
					case 52: return StandWjEndBW;
					case 53: return AfaRestProz;
					case 54: return AbschreibungBWSoAfa;
					case 55: return ZugangSoPoSumme;
					case 56: return UmbuchKontoPlusAhk;
					case 57: return UmbuchKontoPlusBw;
					case 58: return UmbuchKontoMinusAhk;
					case 59: return UmbuchKontoMinusBw;
					// DateTime? and the char? at the next position are the only non-numeric
					// nullable fields among the amounts.
					case 60: return DatumBisAnzeige;
					case 61: return SimAnzeige;
					case 62: return ZuschreibungAhk;
					case 63: return ZuschreibungNAAbschr;
					case 64: return ZuschreibungNAAhk;
					case 65: return ZuschreibungNABw;
					case 66: return ZuschreibungNASoPo;
					case 67: return ZugangAhkSumme;
					case 68: return KumulierteAbschr;
					case 69: return ZuschrAhkSumme;
					case 70: return ZuschrBwSumme;
					case 71: return ZuschrSopoSumme;
					case 72: return ZuschrAbschrSumme;
					case 73: return ZugAbschrKum;
					case 74: return ZugAbschrSumKum;
					case 75: return KalkZinsBetrag;
					case 76: return KalkZins;
					case 77: return KostXPlusAhk;
					case 78: return KostXPlusAbschreibung;
					case 79: return KostXPlusBw;
					case 80: return KostXPlusSopo;
					case 81: return KostXMinusAhk;
					case 82: return KostXMinusAbschreibung;
					case 83: return KostXMinusBw;
					case 84: return KostXMinusSopo;
					// Position 85 is the last ordinal; it follows the nullable block but is again
					// a non-nullable Int16.
					case 85: return KonsWjId;
					// Any position outside 0 to 85, negative ones included, reads as null instead
					// of throwing, so a null result does not tell an empty nullable field from a
					// bad index.
					default: return null;
				}
			}
			// Each case unboxes with an explicit cast, which needs the boxed value's exact type:
			// this[5] = 7 works because 7 boxes as Int32, but this[4] = 7 throws
			// InvalidCastException since position 4 expects a boxed Int16, so pass (Int16)7.
			set
			{
				switch( index )
				{
					// Unboxing null to a non-nullable type throws NullReferenceException, so
					// positions 0 to 9 and 85 reject null.
					case 0: ConnectionId = (Int32)value; break;
					case 1: InstanzId = (Int32)value; break;
					case 2: MdtId = (Int32)value; break;
					case 3: KonsMdtId = (Int32)value; break;
					case 4: Bereich = (Int16)value; break;
					case 5: WgId = (Int32)value; break;
					case 6: GueltigAb = (DateTime)value; break;
					case 7: InvSuTyp = (Int16)value; break;
					case 8: GueltigBis = (DateTime)value; break;
					case 9: WjId = (Int16)value; break;
					// A cast to Nullable<Int32> accepts either null or a boxed Int32, so a value
					// read from this[10] can be written back unchanged.
					case 10: Berater = (System.Nullable<Int32>)value; break;
					case 11: Mandant = (System.Nullable<Int32>)value; break;
					// Strings are cast rather than unboxed; null is allowed, and any non-string
					// object throws InvalidCastException.
					case 12: Name = (System.String)value; break;
					case 13: FilialNr = (System.Nullable<Int32>)value; break;
					case 14: KontoNr = (System.Nullable<Int32>)value; break;
					case 15: KstNr = (System.String)value; break;
					case 16: KtrNr = (System.String)value; break;
					case 17: GesRestNd = (System.Nullable<Int32>)value; break;
					// Amount positions 18 to 84, except 60 and 61, take a boxed Decimal or null; a
					// boxed Double such as 1.5 is rejected, so write 1.5m.
					case 18: AbgangAbschr = (System.Nullable<Decimal>)value; break;
					case 19: StandWjBegAhk = (System.Nullable<Decimal>)value; break;
					case 20: AbgangAhk = (System.Nullable<Decimal>)value; break;
					case 21: ZugangAhk = (System.Nullable<Decimal>)value; break;
					case 22: UmbuchungPlusAhk = (System.Nullable<Decimal>)value; break;
					case 23: UmbuchungMinusAhk = (System.Nullable<Decimal>)value; break;
					case 24: StandWjEndAhk = (System.Nullable<Decimal>)value; break;
					case 25: StandWjBegAbschr = (System.Nullable<Decimal>)value; break;
					case 26: ZugangAbschr = (System.Nullable<Decimal>)value; break;
					case 27: ZugangAbschrTeilwert = (System.Nullable<Decimal>)value; break;
					case 28: ZugangSoPo = (System.Nullable<Decimal>)value; break;
					case 29: ZugangAbschrAhkAbzug = (System.Nullable<Decimal>)value; break;
					case 30: ZugangAbschrSumme = (System.Nullable<Decimal>)value; break;
					case 31: UmbuchungPlusAbschr = (System.Nullable<Decimal>)value; break;
					case 32: UmbuchungMinusAbschr = (System.Nullable<Decimal>)value; break;
					case 33: ZuschreibungAbschr = (System.Nullable<Decimal>)value; break;
					case 34: StandWjEndAbschr = (System.Nullable<Decimal>)value; break;
					case 35: StandWjBegBW = (System.Nullable<Decimal>)value; break;
					case 36: ZugangBW = (System.Nullable<Decimal>)value; break;
					case 37: AbgangBW = (System.Nullable<Decimal>)value; break;
					case 38: UmbuchungPlusBW = (System.Nullable<Decimal>)value; break;
					case 39: UmbuchungMinusBW = (System.Nullable<Decimal>)value; break;
					case 40: AbschreibungBW = (System.Nullable<Decimal>)value; break;
					case 41: AbschreibungBWTeilwert = (System.Nullable<Decimal>)value; break;
					case 42: AbschreibungBWSumme = (System.Nullable<Decimal>)value; break;
					case 43: ZuschreibungBW = (System.Nullable<Decimal>)value; break;
					case 44: StandWjBegSoPo = (System.Nullable<Decimal>)value; break;
					case 45: ZugangAbschrSoAfa = (System.Nullable<Decimal>)value; break;
					case 46: AbgangSoPo = (System.Nullable<Decimal>)value; break;
					case 47: UmbuchungPlusSoPo = (System.Nullable<Decimal>)value; break;
					case 48: UmbuchungMinusSoPo = (System.Nullable<Decimal>)value; break;
					case 49: AbschreibungSoPoAufl = (System.Nullable<Decimal>)value; break;
					case 50: ZuschreibungSoPo = (System.Nullable<Decimal>)value; break;
					case 51: StandWjEndSoPo = (System.Nullable<Decimal>)value; break;
					case 52: StandWjEndBW = (System.Nullable<Decimal>)value; break;
					case 53: AfaRestProz = (System.Nullable<Decimal>)value; break;
					case 54: AbschreibungBWSoAfa = (System.Nullable<Decimal>)value; break;
					case 55: ZugangSoPoSumme = (System.Nullable<Decimal>)value; break;
					case 56: UmbuchKontoPlusAhk = (System.Nullable<Decimal>)value; break;
					case 57: UmbuchKontoPlusBw = (System.Nullable<Decimal>)value; break;
					case 58: UmbuchKontoMinusAhk = (System.Nullable<Decimal>)value; break;
					case 59: UmbuchKontoMinusBw = (System.Nullable<Decimal>)value; break;
					// Accepts a boxed DateTime or null; a date string is rejected.
					case 60: DatumBisAnzeige = (System.Nullable<DateTime>)value; break;
					// The only char field: the one-character string "X" is rejected here, while
					// the char 'X' is accepted.
					case 61: SimAnzeige = (System.Nullable<char>)value; break;
					case 62: ZuschreibungAhk = (System.Nullable<Decimal>)value; break;
					case 63: ZuschreibungNAAbschr = (System.Nullable<Decimal>)value; break;
					case 64: ZuschreibungNAAhk = (System.Nullable<Decimal>)value; break;
					case 65: ZuschreibungNABw = (System.Nullable<Decimal>)value; break;
					case 66: ZuschreibungNASoPo = (System.Nullable<Decimal>)value; break;
					case 67: ZugangAhkSumme = (System.Nullable<Decimal>)value; break;
					case 68: KumulierteAbschr = (System.Nullable<Decimal>)value; break;
					case 69: ZuschrAhkSumme = (System.Nullable<Decimal>)value; break;
					case 70: ZuschrBwSumme = (System.Nullable<Decimal>)value; break;
					case 71: ZuschrSopoSumme = (System.Nullable<Decimal>)value; break;
					case 72: ZuschrAbschrSumme = (System.Nullable<Decimal>)value; break;
					case 73: ZugAbschrKum = (System.Nullable<Decimal>)value; break;
					case 74: ZugAbschrSumKum = (System.Nullable<Decimal>)value; break;
					case 75: KalkZinsBetrag = (System.Nullable<Decimal>)value; break;
					case 76: KalkZins = (System.Nullable<Decimal>)value; break;
					case 77: KostXPlusAhk = (System.Nullable<Decimal>)value; break;
					case 78: KostXPlusAbschreibung = (System.Nullable<Decimal>)value; break;
					case 79: KostXPlusBw = (System.Nullable<Decimal>)value; break;
					case 80: KostXPlusSopo = (System.Nullable<Decimal>)value; break;
					case 81: KostXMinusAhk = (System.Nullable<Decimal>)value; break;
					case 82: KostXMinusAbschreibung = (System.Nullable<Decimal>)value; break;
					case 83: KostXMinusBw = (System.Nullable<Decimal>)value; break;
					case 84: KostXMinusSopo = (System.Nullable<Decimal>)value; break;
					// Like positions 4, 7 and 9, this needs a boxed Int16; a boxed Int32 throws
					// InvalidCastException.
					case 85: KonsWjId = (Int16)value; break;
					// Unlike the getter, an unknown position throws, so a bad ordinal in a copy
					// loop shows up on write; for example, this[86] = x throws with the message
					// "Unknown ordinal 86".
					default: throw new System.InvalidOperationException( "Unknown ordinal " + index.ToString() );
				}
			}
		}
		
		/// <summary>
		/// Exports all data to an object-array.
		/// </summary>
		/// <returns>An object-array with all data.</returns>
		public override Object[] ToArray()
		{
			// Builds a new 86-element array on each call in exactly the indexer's order, so
			// element i equals this[i], and writing each element back through the setter at the
			// same index restores the row. If this order and the indexer's drift apart, values
			// shift into the wrong properties or fail the setter's casts.
			return new Object[] {ConnectionId, InstanzId, MdtId, KonsMdtId, Bereich, WgId, GueltigAb, InvSuTyp, GueltigBis, WjId, Berater, Mandant, Name, FilialNr, KontoNr, KstNr, KtrNr, GesRestNd, AbgangAbschr, StandWjBegAhk, AbgangAhk, ZugangAhk, UmbuchungPlusAhk, UmbuchungMinusAhk, StandWjEndAhk, StandWjBegAbschr, ZugangAbschr, ZugangAbschrTeilwert, ZugangSoPo, ZugangAbschrAhkAbzug, ZugangAbschrSumme, UmbuchungPlusAbschr, UmbuchungMinusAbschr, ZuschreibungAbschr, StandWjEndAbschr, StandWjBegBW, ZugangBW, AbgangBW, UmbuchungPlusBW, UmbuchungMinusBW, AbschreibungBW, AbschreibungBWTeilwert, AbschreibungBWSumme, ZuschreibungBW, StandWjBegSoPo, ZugangAbschrSoAfa, AbgangSoPo, UmbuchungPlusSoPo, UmbuchungMinusSoPo, AbschreibungSoPoAufl, ZuschreibungSoPo, StandWjEndSoPo, StandWjEndBW, AfaRestProz, AbschreibungBWSoAfa, ZugangSoPoSumme, UmbuchKontoPlusAhk, UmbuchKontoPlusBw, UmbuchKontoMinusAhk, UmbuchKontoMinusBw, DatumBisAnzeige, SimAnzeige, ZuschreibungAhk, ZuschreibungNAAbschr, ZuschreibungNAAhk, ZuschreibungNABw, ZuschreibungNASoPo, ZugangAhkSumme, KumulierteAbschr, ZuschrAhkSumme, ZuschrBwSumme, ZuschrSopoSumme, ZuschrAbschrSumme, ZugAbschrKum, ZugAbschrSumKum, KalkZinsBetrag, KalkZins, KostXPlusAhk, KostXPlusAbschreibung, KostXPlusBw, KostXPlusSopo, KostXMinusAhk, KostXMinusAbschreibung, KostXMinusBw, KostXMinusSopo, KonsWjId};
		}
		#endregion Public Properties
	}
}
