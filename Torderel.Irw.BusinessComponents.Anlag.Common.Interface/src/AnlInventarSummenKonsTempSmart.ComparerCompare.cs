/*
 * Orders records of the consolidated fixed-asset inventory summary by a series of sort fields,
 * comparing one field after another until two records differ. A nested generic comparer, usable
 * with any type that implements IAnlInventarSummenKonsTemp, reads two parallel fields: sortFields,
 * whose entries supply a Direction, and columnIndex, which maps each sort position to one of 86
 * field numbers. Compare walks those positions in order, looks up the field for each one, compares
 * that field on the two records, and reverses the result only for positions marked Descending.
 * Missing values (null strings or nullable values without a value) sort before present ones when
 * the order is ascending, so they come last when it is descending. Both arrays must be filled
 * before the comparer is handed to a sort, because Compare only reads them and never checks them.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	
	
	public sealed partial class AnlInventarSummenKonsTempSmart: SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject
	{
		private sealed partial class AnlInventarSummenKonsTempComparer<T>: IComparer<T> where T: IAnlInventarSummenKonsTemp
		{
			/// <summary>
			/// Returns a negative number when x sorts before y, a positive one when it sorts after,
			/// and zero when every configured sort field ties. The keys are lexicographic: the
			/// first sort position decides, and later positions only break ties left by earlier
			/// ones. For example, with MdtId ascending followed by GueltigAb descending, records
			/// with MdtId 1 come before those with MdtId 2 whatever their dates. Among records with
			/// the same MdtId, the later GueltigAb comes first.
			/// </summary>
			public int Compare(T x, T y)
			{
				// When both arguments are the same instance, or both are null, the result is
				// equality and no property is read. This also lets a sort compare an element with
				// itself cheaply.
				if (ReferenceEquals(x, y))
					return 0;
				// The number of sort keys comes from sortFields alone, so columnIndex must hold at
				// least that many entries or indexing it throws. When sortFields is empty the loop
				// never runs and every pair compares equal, which leaves the order of the sorted
				// list to the sort algorithm.
				int count = sortFields.Length;
				// The result starts at zero so that the loop condition admits the first sort
				// position. Each field comparison then overwrites it.
				int result = 0;
				// The loop stops as soon as one field gives a non-zero result. Later sort
				// positions are therefore consulted only for records that tie on all earlier ones,
				// and the properties behind them are never read otherwise.
				for (int i = 0; i < count && result == 0; i++)
				{
					// The field number for this sort position comes from columnIndex, not from i
					// itself. As a result, the same field can sit at any position in the key
					// sequence.
					int column = columnIndex[i];
					// Field numbers 0 to 9 and 85 use the value's own CompareTo with no null
					// check. Numbers 12, 15 and 16 are reference values: a null on x gives -1 if y
					// is non-null and 0 if both are null, and a non-null x compared with a null y
					// relies on string.CompareTo returning a positive number. Numbers 10, 11, 13,
					// 14 and 17 to 84 are nullable values compared by HasValue first. For example,
					// if x.Berater is empty and y.Berater is 5, the result is -1, so x sorts
					// first. If both are empty, the result is 0 and the next sort position
					// decides. A field number outside 0 to 85 matches no branch, so result stays 0
					// and that position never separates two records.
					if (column == 0)
						result = x.ConnectionId.CompareTo(y.ConnectionId);
					else if (column == 1)
						result = x.InstanzId.CompareTo(y.InstanzId);
					else if (column == 2)
						result = x.MdtId.CompareTo(y.MdtId);
					else if (column == 3)
						result = x.KonsMdtId.CompareTo(y.KonsMdtId);
					else if (column == 4)
						result = x.Bereich.CompareTo(y.Bereich);
					else if (column == 5)
						result = x.WgId.CompareTo(y.WgId);
				else if (column == 6)
					result = x.GueltigAb.CompareTo(y.GueltigAb);
				else if (column == 7)
					result = x.InvSuTyp.CompareTo(y.InvSuTyp);
				else if (column == 8)
					result = x.GueltigBis.CompareTo(y.GueltigBis);
				else if (column == 9)
					result = x.WjId.CompareTo(y.WjId);
				else if (column == 10)
					result = x.Berater.HasValue ? (y.Berater.HasValue ? x.Berater.Value.CompareTo(y.Berater.Value) : 1) : (y.Berater.HasValue ? -1 : 0);
				else if (column == 11)
					result = x.Mandant.HasValue ? (y.Mandant.HasValue ? x.Mandant.Value.CompareTo(y.Mandant.Value) : 1) : (y.Mandant.HasValue ? -1 : 0);
				else if (column == 12)
					result = x.Name != null ? x.Name.CompareTo(y.Name) : (y.Name != null ? -1 : 0);
				else if (column == 13)
					result = x.FilialNr.HasValue ? (y.FilialNr.HasValue ? x.FilialNr.Value.CompareTo(y.FilialNr.Value) : 1) : (y.FilialNr.HasValue ? -1 : 0);
				else if (column == 14)
					result = x.KontoNr.HasValue ? (y.KontoNr.HasValue ? x.KontoNr.Value.CompareTo(y.KontoNr.Value) : 1) : (y.KontoNr.HasValue ? -1 : 0);
				else if (column == 15)
					result = x.KstNr != null ? x.KstNr.CompareTo(y.KstNr) : (y.KstNr != null ? -1 : 0);
				else if (column == 16)
					result = x.KtrNr != null ? x.KtrNr.CompareTo(y.KtrNr) : (y.KtrNr != null ? -1 : 0);
				else if (column == 17)
					result = x.GesRestNd.HasValue ? (y.GesRestNd.HasValue ? x.GesRestNd.Value.CompareTo(y.GesRestNd.Value) : 1) : (y.GesRestNd.HasValue ? -1 : 0);
				else if (column == 18)
					result = x.AbgangAbschr.HasValue ? (y.AbgangAbschr.HasValue ? x.AbgangAbschr.Value.CompareTo(y.AbgangAbschr.Value) : 1) : (y.AbgangAbschr.HasValue ? -1 : 0);
					else if (column == 19)
						result = x.StandWjBegAhk.HasValue ? (y.StandWjBegAhk.HasValue ? x.StandWjBegAhk.Value.CompareTo(y.StandWjBegAhk.Value) : 1) : (y.StandWjBegAhk.HasValue ? -1 : 0);
					else if (column == 20)
						result = x.AbgangAhk.HasValue ? (y.AbgangAhk.HasValue ? x.AbgangAhk.Value.CompareTo(y.AbgangAhk.Value) : 1) : (y.AbgangAhk.HasValue ? -1 : 0);
				else if (column == 21)
					result = x.ZugangAhk.HasValue ? (y.ZugangAhk.HasValue ? x.ZugangAhk.Value.CompareTo(y.ZugangAhk.Value) : 1) : (y.ZugangAhk.HasValue ? -1 : 0);
				else if (column == 22)
					result = x.UmbuchungPlusAhk.HasValue ? (y.UmbuchungPlusAhk.HasValue ? x.UmbuchungPlusAhk.Value.CompareTo(y.UmbuchungPlusAhk.Value) : 1) : (y.UmbuchungPlusAhk.HasValue ? -1 : 0);
				else if (column == 23)
					result = x.UmbuchungMinusAhk.HasValue ? (y.UmbuchungMinusAhk.HasValue ? x.UmbuchungMinusAhk.Value.CompareTo(y.UmbuchungMinusAhk.Value) : 1) : (y.UmbuchungMinusAhk.HasValue ? -1 : 0);
				else if (column == 24)
					result = x.StandWjEndAhk.HasValue ? (y.StandWjEndAhk.HasValue ? x.StandWjEndAhk.Value.CompareTo(y.StandWjEndAhk.Value) : 1) : (y.StandWjEndAhk.HasValue ? -1 : 0);
				else if (column == 25)
					result = x.StandWjBegAbschr.HasValue ? (y.StandWjBegAbschr.HasValue ? x.StandWjBegAbschr.Value.CompareTo(y.StandWjBegAbschr.Value) : 1) : (y.StandWjBegAbschr.HasValue ? -1 : 0);
				else if (column == 26)
					result = x.ZugangAbschr.HasValue ? (y.ZugangAbschr.HasValue ? x.ZugangAbschr.Value.CompareTo(y.ZugangAbschr.Value) : 1) : (y.ZugangAbschr.HasValue ? -1 : 0);
				else if (column == 27)
					result = x.ZugangAbschrTeilwert.HasValue ? (y.ZugangAbschrTeilwert.HasValue ? x.ZugangAbschrTeilwert.Value.CompareTo(y.ZugangAbschrTeilwert.Value) : 1) : (y.ZugangAbschrTeilwert.HasValue ? -1 : 0);
				else if (column == 28)
					result = x.ZugangSoPo.HasValue ? (y.ZugangSoPo.HasValue ? x.ZugangSoPo.Value.CompareTo(y.ZugangSoPo.Value) : 1) : (y.ZugangSoPo.HasValue ? -1 : 0);
				else if (column == 29)
					result = x.ZugangAbschrAhkAbzug.HasValue ? (y.ZugangAbschrAhkAbzug.HasValue ? x.ZugangAbschrAhkAbzug.Value.CompareTo(y.ZugangAbschrAhkAbzug.Value) : 1) : (y.ZugangAbschrAhkAbzug.HasValue ? -1 : 0);
				else if (column == 30)
					result = x.ZugangAbschrSumme.HasValue ? (y.ZugangAbschrSumme.HasValue ? x.ZugangAbschrSumme.Value.CompareTo(y.ZugangAbschrSumme.Value) : 1) : (y.ZugangAbschrSumme.HasValue ? -1 : 0);
				else if (column == 31)
					result = x.UmbuchungPlusAbschr.HasValue ? (y.UmbuchungPlusAbschr.HasValue ? x.UmbuchungPlusAbschr.Value.CompareTo(y.UmbuchungPlusAbschr.Value) : 1) : (y.UmbuchungPlusAbschr.HasValue ? -1 : 0);
				else if (column == 32)
					result = x.UmbuchungMinusAbschr.HasValue ? (y.UmbuchungMinusAbschr.HasValue ? x.UmbuchungMinusAbschr.Value.CompareTo(y.UmbuchungMinusAbschr.Value) : 1) : (y.UmbuchungMinusAbschr.HasValue ? -1 : 0);
				else if (column == 33)
					result = x.ZuschreibungAbschr.HasValue ? (y.ZuschreibungAbschr.HasValue ? x.ZuschreibungAbschr.Value.CompareTo(y.ZuschreibungAbschr.Value) : 1) : (y.ZuschreibungAbschr.HasValue ? -1 : 0);
				else if (column == 34)
					result = x.StandWjEndAbschr.HasValue ? (y.StandWjEndAbschr.HasValue ? x.StandWjEndAbschr.Value.CompareTo(y.StandWjEndAbschr.Value) : 1) : (y.StandWjEndAbschr.HasValue ? -1 : 0);
				else if (column == 35)
					result = x.StandWjBegBW.HasValue ? (y.StandWjBegBW.HasValue ? x.StandWjBegBW.Value.CompareTo(y.StandWjBegBW.Value) : 1) : (y.StandWjBegBW.HasValue ? -1 : 0);
				else if (column == 36)
					result = x.ZugangBW.HasValue ? (y.ZugangBW.HasValue ? x.ZugangBW.Value.CompareTo(y.ZugangBW.Value) : 1) : (y.ZugangBW.HasValue ? -1 : 0);
				else if (column == 37)
					result = x.AbgangBW.HasValue ? (y.AbgangBW.HasValue ? x.AbgangBW.Value.CompareTo(y.AbgangBW.Value) : 1) : (y.AbgangBW.HasValue ? -1 : 0);
				else if (column == 38)
					result = x.UmbuchungPlusBW.HasValue ? (y.UmbuchungPlusBW.HasValue ? x.UmbuchungPlusBW.Value.CompareTo(y.UmbuchungPlusBW.Value) : 1) : (y.UmbuchungPlusBW.HasValue ? -1 : 0);
				else if (column == 39)
					result = x.UmbuchungMinusBW.HasValue ? (y.UmbuchungMinusBW.HasValue ? x.UmbuchungMinusBW.Value.CompareTo(y.UmbuchungMinusBW.Value) : 1) : (y.UmbuchungMinusBW.HasValue ? -1 : 0);
				else if (column == 40)
					result = x.AbschreibungBW.HasValue ? (y.AbschreibungBW.HasValue ? x.AbschreibungBW.Value.CompareTo(y.AbschreibungBW.Value) : 1) : (y.AbschreibungBW.HasValue ? -1 : 0);
				else if (column == 41)
					result = x.AbschreibungBWTeilwert.HasValue ? (y.AbschreibungBWTeilwert.HasValue ? x.AbschreibungBWTeilwert.Value.CompareTo(y.AbschreibungBWTeilwert.Value) : 1) : (y.AbschreibungBWTeilwert.HasValue ? -1 : 0);
				else if (column == 42)
					result = x.AbschreibungBWSumme.HasValue ? (y.AbschreibungBWSumme.HasValue ? x.AbschreibungBWSumme.Value.CompareTo(y.AbschreibungBWSumme.Value) : 1) : (y.AbschreibungBWSumme.HasValue ? -1 : 0);
				else if (column == 43)
					result = x.ZuschreibungBW.HasValue ? (y.ZuschreibungBW.HasValue ? x.ZuschreibungBW.Value.CompareTo(y.ZuschreibungBW.Value) : 1) : (y.ZuschreibungBW.HasValue ? -1 : 0);
				else if (column == 44)
					result = x.StandWjBegSoPo.HasValue ? (y.StandWjBegSoPo.HasValue ? x.StandWjBegSoPo.Value.CompareTo(y.StandWjBegSoPo.Value) : 1) : (y.StandWjBegSoPo.HasValue ? -1 : 0);
				else if (column == 45)
					result = x.ZugangAbschrSoAfa.HasValue ? (y.ZugangAbschrSoAfa.HasValue ? x.ZugangAbschrSoAfa.Value.CompareTo(y.ZugangAbschrSoAfa.Value) : 1) : (y.ZugangAbschrSoAfa.HasValue ? -1 : 0);
				else if (column == 46)
					result = x.AbgangSoPo.HasValue ? (y.AbgangSoPo.HasValue ? x.AbgangSoPo.Value.CompareTo(y.AbgangSoPo.Value) : 1) : (y.AbgangSoPo.HasValue ? -1 : 0);
				else if (column == 47)
					result = x.UmbuchungPlusSoPo.HasValue ? (y.UmbuchungPlusSoPo.HasValue ? x.UmbuchungPlusSoPo.Value.CompareTo(y.UmbuchungPlusSoPo.Value) : 1) : (y.UmbuchungPlusSoPo.HasValue ? -1 : 0);
				else if (column == 48)
					result = x.UmbuchungMinusSoPo.HasValue ? (y.UmbuchungMinusSoPo.HasValue ? x.UmbuchungMinusSoPo.Value.CompareTo(y.UmbuchungMinusSoPo.Value) : 1) : (y.UmbuchungMinusSoPo.HasValue ? -1 : 0);
				else if (column == 49)
					result = x.AbschreibungSoPoAufl.HasValue ? (y.AbschreibungSoPoAufl.HasValue ? x.AbschreibungSoPoAufl.Value.CompareTo(y.AbschreibungSoPoAufl.Value) : 1) : (y.AbschreibungSoPoAufl.HasValue ? -1 : 0);
				else if (column == 50)
					result = x.ZuschreibungSoPo.HasValue ? (y.ZuschreibungSoPo.HasValue ? x.ZuschreibungSoPo.Value.CompareTo(y.ZuschreibungSoPo.Value) : 1) : (y.ZuschreibungSoPo.HasValue ? -1 : 0);
				else if (column == 51)
					result = x.StandWjEndSoPo.HasValue ? (y.StandWjEndSoPo.HasValue ? x.StandWjEndSoPo.Value.CompareTo(y.StandWjEndSoPo.Value) : 1) : (y.StandWjEndSoPo.HasValue ? -1 : 0);
				else if (column == 52)
					result = x.StandWjEndBW.HasValue ? (y.StandWjEndBW.HasValue ? x.StandWjEndBW.Value.CompareTo(y.StandWjEndBW.Value) : 1) : (y.StandWjEndBW.HasValue ? -1 : 0);
				else if (column == 53)
					result = x.AfaRestProz.HasValue ? (y.AfaRestProz.HasValue ? x.AfaRestProz.Value.CompareTo(y.AfaRestProz.Value) : 1) : (y.AfaRestProz.HasValue ? -1 : 0);
				else if (column == 54)
					result = x.AbschreibungBWSoAfa.HasValue ? (y.AbschreibungBWSoAfa.HasValue ? x.AbschreibungBWSoAfa.Value.CompareTo(y.AbschreibungBWSoAfa.Value) : 1) : (y.AbschreibungBWSoAfa.HasValue ? -1 : 0);
				else if (column == 55)
					result = x.ZugangSoPoSumme.HasValue ? (y.ZugangSoPoSumme.HasValue ? x.ZugangSoPoSumme.Value.CompareTo(y.ZugangSoPoSumme.Value) : 1) : (y.ZugangSoPoSumme.HasValue ? -1 : 0);
				else if (column == 56)
					result = x.UmbuchKontoPlusAhk.HasValue ? (y.UmbuchKontoPlusAhk.HasValue ? x.UmbuchKontoPlusAhk.Value.CompareTo(y.UmbuchKontoPlusAhk.Value) : 1) : (y.UmbuchKontoPlusAhk.HasValue ? -1 : 0);
				else if (column == 57)
					result = x.UmbuchKontoPlusBw.HasValue ? (y.UmbuchKontoPlusBw.HasValue ? x.UmbuchKontoPlusBw.Value.CompareTo(y.UmbuchKontoPlusBw.Value) : 1) : (y.UmbuchKontoPlusBw.HasValue ? -1 : 0);
				else if (column == 58)
					result = x.UmbuchKontoMinusAhk.HasValue ? (y.UmbuchKontoMinusAhk.HasValue ? x.UmbuchKontoMinusAhk.Value.CompareTo(y.UmbuchKontoMinusAhk.Value) : 1) : (y.UmbuchKontoMinusAhk.HasValue ? -1 : 0);
				else if (column == 59)
					result = x.UmbuchKontoMinusBw.HasValue ? (y.UmbuchKontoMinusBw.HasValue ? x.UmbuchKontoMinusBw.Value.CompareTo(y.UmbuchKontoMinusBw.Value) : 1) : (y.UmbuchKontoMinusBw.HasValue ? -1 : 0);
				else if (column == 60)
					result = x.DatumBisAnzeige.HasValue ? (y.DatumBisAnzeige.HasValue ? x.DatumBisAnzeige.Value.CompareTo(y.DatumBisAnzeige.Value) : 1) : (y.DatumBisAnzeige.HasValue ? -1 : 0);
				else if (column == 61)
					result = x.SimAnzeige.HasValue ? (y.SimAnzeige.HasValue ? x.SimAnzeige.Value.CompareTo(y.SimAnzeige.Value) : 1) : (y.SimAnzeige.HasValue ? -1 : 0);
				else if (column == 62)
					result = x.ZuschreibungAhk.HasValue ? (y.ZuschreibungAhk.HasValue ? x.ZuschreibungAhk.Value.CompareTo(y.ZuschreibungAhk.Value) : 1) : (y.ZuschreibungAhk.HasValue ? -1 : 0);
				else if (column == 63)
					result = x.ZuschreibungNAAbschr.HasValue ? (y.ZuschreibungNAAbschr.HasValue ? x.ZuschreibungNAAbschr.Value.CompareTo(y.ZuschreibungNAAbschr.Value) : 1) : (y.ZuschreibungNAAbschr.HasValue ? -1 : 0);
				else if (column == 64)
					result = x.ZuschreibungNAAhk.HasValue ? (y.ZuschreibungNAAhk.HasValue ? x.ZuschreibungNAAhk.Value.CompareTo(y.ZuschreibungNAAhk.Value) : 1) : (y.ZuschreibungNAAhk.HasValue ? -1 : 0);
				else if (column == 65)
					result = x.ZuschreibungNABw.HasValue ? (y.ZuschreibungNABw.HasValue ? x.ZuschreibungNABw.Value.CompareTo(y.ZuschreibungNABw.Value) : 1) : (y.ZuschreibungNABw.HasValue ? -1 : 0);
				else if (column == 66)
					result = x.ZuschreibungNASoPo.HasValue ? (y.ZuschreibungNASoPo.HasValue ? x.ZuschreibungNASoPo.Value.CompareTo(y.ZuschreibungNASoPo.Value) : 1) : (y.ZuschreibungNASoPo.HasValue ? -1 : 0);
				else if (column == 67)
					result = x.ZugangAhkSumme.HasValue ? (y.ZugangAhkSumme.HasValue ? x.ZugangAhkSumme.Value.CompareTo(y.ZugangAhkSumme.Value) : 1) : (y.ZugangAhkSumme.HasValue ? -1 : 0);
				else if (column == 68)
					result = x.KumulierteAbschr.HasValue ? (y.KumulierteAbschr.HasValue ? x.KumulierteAbschr.Value.CompareTo(y.KumulierteAbschr.Value) : 1) : (y.KumulierteAbschr.HasValue ? -1 : 0);
				else if (column == 69)
					result = x.ZuschrAhkSumme.HasValue ? (y.ZuschrAhkSumme.HasValue ? x.ZuschrAhkSumme.Value.CompareTo(y.ZuschrAhkSumme.Value) : 1) : (y.ZuschrAhkSumme.HasValue ? -1 : 0);
				else if (column == 70)
					result = x.ZuschrBwSumme.HasValue ? (y.ZuschrBwSumme.HasValue ? x.ZuschrBwSumme.Value.CompareTo(y.ZuschrBwSumme.Value) : 1) : (y.ZuschrBwSumme.HasValue ? -1 : 0);
				else if (column == 71)
					result = x.ZuschrSopoSumme.HasValue ? (y.ZuschrSopoSumme.HasValue ? x.ZuschrSopoSumme.Value.CompareTo(y.ZuschrSopoSumme.Value) : 1) : (y.ZuschrSopoSumme.HasValue ? -1 : 0);
				else if (column == 72)
					result = x.ZuschrAbschrSumme.HasValue ? (y.ZuschrAbschrSumme.HasValue ? x.ZuschrAbschrSumme.Value.CompareTo(y.ZuschrAbschrSumme.Value) : 1) : (y.ZuschrAbschrSumme.HasValue ? -1 : 0);
				else if (column == 73)
					result = x.ZugAbschrKum.HasValue ? (y.ZugAbschrKum.HasValue ? x.ZugAbschrKum.Value.CompareTo(y.ZugAbschrKum.Value) : 1) : (y.ZugAbschrKum.HasValue ? -1 : 0);
				else if (column == 74)
					result = x.ZugAbschrSumKum.HasValue ? (y.ZugAbschrSumKum.HasValue ? x.ZugAbschrSumKum.Value.CompareTo(y.ZugAbschrSumKum.Value) : 1) : (y.ZugAbschrSumKum.HasValue ? -1 : 0);
				else if (column == 75)
					result = x.KalkZinsBetrag.HasValue ? (y.KalkZinsBetrag.HasValue ? x.KalkZinsBetrag.Value.CompareTo(y.KalkZinsBetrag.Value) : 1) : (y.KalkZinsBetrag.HasValue ? -1 : 0);
				else if (column == 76)
					result = x.KalkZins.HasValue ? (y.KalkZins.HasValue ? x.KalkZins.Value.CompareTo(y.KalkZins.Value) : 1) : (y.KalkZins.HasValue ? -1 : 0);
				else if (column == 77)
					result = x.KostXPlusAhk.HasValue ? (y.KostXPlusAhk.HasValue ? x.KostXPlusAhk.Value.CompareTo(y.KostXPlusAhk.Value) : 1) : (y.KostXPlusAhk.HasValue ? -1 : 0);
				else if (column == 78)
					result = x.KostXPlusAbschreibung.HasValue ? (y.KostXPlusAbschreibung.HasValue ? x.KostXPlusAbschreibung.Value.CompareTo(y.KostXPlusAbschreibung.Value) : 1) : (y.KostXPlusAbschreibung.HasValue ? -1 : 0);
				else if (column == 79)
					result = x.KostXPlusBw.HasValue ? (y.KostXPlusBw.HasValue ? x.KostXPlusBw.Value.CompareTo(y.KostXPlusBw.Value) : 1) : (y.KostXPlusBw.HasValue ? -1 : 0);
				else if (column == 80)
					result = x.KostXPlusSopo.HasValue ? (y.KostXPlusSopo.HasValue ? x.KostXPlusSopo.Value.CompareTo(y.KostXPlusSopo.Value) : 1) : (y.KostXPlusSopo.HasValue ? -1 : 0);
				else if (column == 81)
					result = x.KostXMinusAhk.HasValue ? (y.KostXMinusAhk.HasValue ? x.KostXMinusAhk.Value.CompareTo(y.KostXMinusAhk.Value) : 1) : (y.KostXMinusAhk.HasValue ? -1 : 0);
				else if (column == 82)
					result = x.KostXMinusAbschreibung.HasValue ? (y.KostXMinusAbschreibung.HasValue ? x.KostXMinusAbschreibung.Value.CompareTo(y.KostXMinusAbschreibung.Value) : 1) : (y.KostXMinusAbschreibung.HasValue ? -1 : 0);
				else if (column == 83)
					result = x.KostXMinusBw.HasValue ? (y.KostXMinusBw.HasValue ? x.KostXMinusBw.Value.CompareTo(y.KostXMinusBw.Value) : 1) : (y.KostXMinusBw.HasValue ? -1 : 0);
				else if (column == 84)
					result = x.KostXMinusSopo.HasValue ? (y.KostXMinusSopo.HasValue ? x.KostXMinusSopo.Value.CompareTo(y.KostXMinusSopo.Value) : 1) : (y.KostXMinusSopo.HasValue ? -1 : 0);
				else if (column == 85)
					result = x.KonsWjId.CompareTo(y.KonsWjId);
					// The direction is applied after the field comparison and only to a non-zero
					// result, so ties stay ties and the loop still moves on to the next position.
					// Because the sign flip covers the empty-value cases too, a Descending
					// position turns the -1 for an empty x into 1 and moves empty values to the
					// end. Each position carries its own direction, so one key can be ascending
					// while the next is descending.
					if (result != 0 && sortFields[i].Direction == ListSortDirection.Descending)
						result *= -1;
				}
				// The result is either the first non-zero, direction-adjusted comparison or 0 when
				// all configured positions tie.
				return result;
			}

		}	
	}
}
