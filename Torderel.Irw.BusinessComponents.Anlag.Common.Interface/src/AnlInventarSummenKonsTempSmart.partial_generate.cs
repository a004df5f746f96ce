/*
 * Supplies the list of properties that data binding and designers see for
 * AnlInventarSummenKonsTempSmart objects, through a private nested CustomTypeDescriptor. Its
 * GetProperties override takes the descriptors the base class already reports, picks each one by
 * name, and wraps it in a SmartObjectPropertyDescriptor with a getter and a setter lambda typed to
 * that property. Key fields such as ConnectionId, MdtId, Bereich, WgId, GueltigAb and WjId use
 * non-nullable int, short or DateTime types. The amount fields are nullable decimals, and the
 * descriptive fields are strings, nullable ints, a nullable DateTime and a nullable char. No state
 * is kept between calls, so each call builds a new collection.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.Contracts;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Linq;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;

	public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp
	{
		/// <summary>Provides a custom <see cref="T:System.ComponentModel.TypeDescriptor"/> for the <see cref="T:AnlInventarSummenKonsTempSmart"/> class.</summary>
		private sealed partial class AnlInventarSummenKonsTempSmartTypeDescriptor : CustomTypeDescriptor
		{
			/// <summary>Returns a collection of properties for the type of object.</summary>
			/// <returns>A collection of type <see cref="T:System.ComponentModel.PropertyDescriptor"/> containing the properties for the object described by the specified attributes.</returns>
			public override PropertyDescriptorCollection GetProperties()
			{
				// Each entry calls base.GetProperties() again and indexes the result by name; that
				// indexer returns null for a name it does not hold, so every string must match a
				// property name exactly. Each generic type argument must match the type of its
				// property, because the setter assigns value straight to it; for example, Bereich
				// uses short and Berater uses int?. The collection keeps the order of this list,
				// so KonsWjId comes last. Passing true makes the collection read-only, so Add,
				// Remove or Clear throw NotSupportedException, while the listed properties can
				// still be written through their setters.
				return new PropertyDescriptorCollection(new List<PropertyDescriptor>
				{
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int>(base.GetProperties()["ConnectionId"], (obj, value) => obj.ConnectionId = value, obj => obj.ConnectionId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int>(base.GetProperties()["InstanzId"], (obj, value) => obj.InstanzId = value, obj => obj.InstanzId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int>(base.GetProperties()["MdtId"], (obj, value) => obj.MdtId = value, obj => obj.MdtId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int>(base.GetProperties()["KonsMdtId"], (obj, value) => obj.KonsMdtId = value, obj => obj.KonsMdtId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, short>(base.GetProperties()["Bereich"], (obj, value) => obj.Bereich = value, obj => obj.Bereich),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int>(base.GetProperties()["WgId"], (obj, value) => obj.WgId = value, obj => obj.WgId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, DateTime>(base.GetProperties()["GueltigAb"], (obj, value) => obj.GueltigAb = value, obj => obj.GueltigAb),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, short>(base.GetProperties()["InvSuTyp"], (obj, value) => obj.InvSuTyp = value, obj => obj.InvSuTyp),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, DateTime>(base.GetProperties()["GueltigBis"], (obj, value) => obj.GueltigBis = value, obj => obj.GueltigBis),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, short>(base.GetProperties()["WjId"], (obj, value) => obj.WjId = value, obj => obj.WjId),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int?>(base.GetProperties()["Berater"], (obj, value) => obj.Berater = value, obj => obj.Berater),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int?>(base.GetProperties()["Mandant"], (obj, value) => obj.Mandant = value, obj => obj.Mandant),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, string>(base.GetProperties()["Name"], (obj, value) => obj.Name = value, obj => obj.Name),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int?>(base.GetProperties()["FilialNr"], (obj, value) => obj.FilialNr = value, obj => obj.FilialNr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int?>(base.GetProperties()["KontoNr"], (obj, value) => obj.KontoNr = value, obj => obj.KontoNr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, string>(base.GetProperties()["KstNr"], (obj, value) => obj.KstNr = value, obj => obj.KstNr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, string>(base.GetProperties()["KtrNr"], (obj, value) => obj.KtrNr = value, obj => obj.KtrNr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, int?>(base.GetProperties()["GesRestNd"], (obj, value) => obj.GesRestNd = value, obj => obj.GesRestNd),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbgangAbschr"], (obj, value) => obj.AbgangAbschr = value, obj => obj.AbgangAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjBegAhk"], (obj, value) => obj.StandWjBegAhk = value, obj => obj.StandWjBegAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbgangAhk"], (obj, value) => obj.AbgangAhk = value, obj => obj.AbgangAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAhk"], (obj, value) => obj.ZugangAhk = value, obj => obj.ZugangAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungPlusAhk"], (obj, value) => obj.UmbuchungPlusAhk = value, obj => obj.UmbuchungPlusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungMinusAhk"], (obj, value) => obj.UmbuchungMinusAhk = value, obj => obj.UmbuchungMinusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjEndAhk"], (obj, value) => obj.StandWjEndAhk = value, obj => obj.StandWjEndAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjBegAbschr"], (obj, value) => obj.StandWjBegAbschr = value, obj => obj.StandWjBegAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAbschr"], (obj, value) => obj.ZugangAbschr = value, obj => obj.ZugangAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAbschrTeilwert"], (obj, value) => obj.ZugangAbschrTeilwert = value, obj => obj.ZugangAbschrTeilwert),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangSoPo"], (obj, value) => obj.ZugangSoPo = value, obj => obj.ZugangSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAbschrAhkAbzug"], (obj, value) => obj.ZugangAbschrAhkAbzug = value, obj => obj.ZugangAbschrAhkAbzug),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAbschrSumme"], (obj, value) => obj.ZugangAbschrSumme = value, obj => obj.ZugangAbschrSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungPlusAbschr"], (obj, value) => obj.UmbuchungPlusAbschr = value, obj => obj.UmbuchungPlusAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungMinusAbschr"], (obj, value) => obj.UmbuchungMinusAbschr = value, obj => obj.UmbuchungMinusAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungAbschr"], (obj, value) => obj.ZuschreibungAbschr = value, obj => obj.ZuschreibungAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjEndAbschr"], (obj, value) => obj.StandWjEndAbschr = value, obj => obj.StandWjEndAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjBegBW"], (obj, value) => obj.StandWjBegBW = value, obj => obj.StandWjBegBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangBW"], (obj, value) => obj.ZugangBW = value, obj => obj.ZugangBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbgangBW"], (obj, value) => obj.AbgangBW = value, obj => obj.AbgangBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungPlusBW"], (obj, value) => obj.UmbuchungPlusBW = value, obj => obj.UmbuchungPlusBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungMinusBW"], (obj, value) => obj.UmbuchungMinusBW = value, obj => obj.UmbuchungMinusBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbschreibungBW"], (obj, value) => obj.AbschreibungBW = value, obj => obj.AbschreibungBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbschreibungBWTeilwert"], (obj, value) => obj.AbschreibungBWTeilwert = value, obj => obj.AbschreibungBWTeilwert),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbschreibungBWSumme"], (obj, value) => obj.AbschreibungBWSumme = value, obj => obj.AbschreibungBWSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungBW"], (obj, value) => obj.ZuschreibungBW = value, obj => obj.ZuschreibungBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjBegSoPo"], (obj, value) => obj.StandWjBegSoPo = value, obj => obj.StandWjBegSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAbschrSoAfa"], (obj, value) => obj.ZugangAbschrSoAfa = value, obj => obj.ZugangAbschrSoAfa),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbgangSoPo"], (obj, value) => obj.AbgangSoPo = value, obj => obj.AbgangSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungPlusSoPo"], (obj, value) => obj.UmbuchungPlusSoPo = value, obj => obj.UmbuchungPlusSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchungMinusSoPo"], (obj, value) => obj.UmbuchungMinusSoPo = value, obj => obj.UmbuchungMinusSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbschreibungSoPoAufl"], (obj, value) => obj.AbschreibungSoPoAufl = value, obj => obj.AbschreibungSoPoAufl),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungSoPo"], (obj, value) => obj.ZuschreibungSoPo = value, obj => obj.ZuschreibungSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjEndSoPo"], (obj, value) => obj.StandWjEndSoPo = value, obj => obj.StandWjEndSoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["StandWjEndBW"], (obj, value) => obj.StandWjEndBW = value, obj => obj.StandWjEndBW),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AfaRestProz"], (obj, value) => obj.AfaRestProz = value, obj => obj.AfaRestProz),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["AbschreibungBWSoAfa"], (obj, value) => obj.AbschreibungBWSoAfa = value, obj => obj.AbschreibungBWSoAfa),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangSoPoSumme"], (obj, value) => obj.ZugangSoPoSumme = value, obj => obj.ZugangSoPoSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchKontoPlusAhk"], (obj, value) => obj.UmbuchKontoPlusAhk = value, obj => obj.UmbuchKontoPlusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchKontoPlusBw"], (obj, value) => obj.UmbuchKontoPlusBw = value, obj => obj.UmbuchKontoPlusBw),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchKontoMinusAhk"], (obj, value) => obj.UmbuchKontoMinusAhk = value, obj => obj.UmbuchKontoMinusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["UmbuchKontoMinusBw"], (obj, value) => obj.UmbuchKontoMinusBw = value, obj => obj.UmbuchKontoMinusBw),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, DateTime?>(base.GetProperties()["DatumBisAnzeige"], (obj, value) => obj.DatumBisAnzeige = value, obj => obj.DatumBisAnzeige),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, char?>(base.GetProperties()["SimAnzeige"], (obj, value) => obj.SimAnzeige = value, obj => obj.SimAnzeige),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungAhk"], (obj, value) => obj.ZuschreibungAhk = value, obj => obj.ZuschreibungAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungNAAbschr"], (obj, value) => obj.ZuschreibungNAAbschr = value, obj => obj.ZuschreibungNAAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungNAAhk"], (obj, value) => obj.ZuschreibungNAAhk = value, obj => obj.ZuschreibungNAAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungNABw"], (obj, value) => obj.ZuschreibungNABw = value, obj => obj.ZuschreibungNABw),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschreibungNASoPo"], (obj, value) => obj.ZuschreibungNASoPo = value, obj => obj.ZuschreibungNASoPo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugangAhkSumme"], (obj, value) => obj.ZugangAhkSumme = value, obj => obj.ZugangAhkSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KumulierteAbschr"], (obj, value) => obj.KumulierteAbschr = value, obj => obj.KumulierteAbschr),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschrAhkSumme"], (obj, value) => obj.ZuschrAhkSumme = value, obj => obj.ZuschrAhkSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschrBwSumme"], (obj, value) => obj.ZuschrBwSumme = value, obj => obj.ZuschrBwSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschrSopoSumme"], (obj, value) => obj.ZuschrSopoSumme = value, obj => obj.ZuschrSopoSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZuschrAbschrSumme"], (obj, value) => obj.ZuschrAbschrSumme = value, obj => obj.ZuschrAbschrSumme),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugAbschrKum"], (obj, value) => obj.ZugAbschrKum = value, obj => obj.ZugAbschrKum),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["ZugAbschrSumKum"], (obj, value) => obj.ZugAbschrSumKum = value, obj => obj.ZugAbschrSumKum),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KalkZinsBetrag"], (obj, value) => obj.KalkZinsBetrag = value, obj => obj.KalkZinsBetrag),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KalkZins"], (obj, value) => obj.KalkZins = value, obj => obj.KalkZins),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXPlusAhk"], (obj, value) => obj.KostXPlusAhk = value, obj => obj.KostXPlusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXPlusAbschreibung"], (obj, value) => obj.KostXPlusAbschreibung = value, obj => obj.KostXPlusAbschreibung),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXPlusBw"], (obj, value) => obj.KostXPlusBw = value, obj => obj.KostXPlusBw),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXPlusSopo"], (obj, value) => obj.KostXPlusSopo = value, obj => obj.KostXPlusSopo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXMinusAhk"], (obj, value) => obj.KostXMinusAhk = value, obj => obj.KostXMinusAhk),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXMinusAbschreibung"], (obj, value) => obj.KostXMinusAbschreibung = value, obj => obj.KostXMinusAbschreibung),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXMinusBw"], (obj, value) => obj.KostXMinusBw = value, obj => obj.KostXMinusBw),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, decimal?>(base.GetProperties()["KostXMinusSopo"], (obj, value) => obj.KostXMinusSopo = value, obj => obj.KostXMinusSopo),
					new SmartObjectPropertyDescriptor<AnlInventarSummenKonsTempSmart, short>(base.GetProperties()["KonsWjId"], (obj, value) => obj.KonsWjId = value, obj => obj.KonsWjId)
				}.ToArray(), true);
			}
		}
	}
}
