/*
 * The property positions of AnlWertekontrolleView under the name Index, which the smart object's indexer
 * (AnlWertekontrolleViewSmart.Indexers.cs) switches on; the values are those of PropertiesEnum.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public partial struct AnlWertekontrolleViewConstants
	{
		/// <summary>Property positions, as in PropertiesEnum.</summary>
		public enum Index
		{
			/// <summary>
			/// Each member takes its value by casting the PropertiesEnum member of the same name,
			/// so MdtId is 0 here as it is there. A renumbering in PropertiesEnum carries over here
			/// at compile time without edits. A new member of PropertiesEnum, however, does not
			/// appear here until a line is added for it.
			/// </summary>
			MdtId = (int)PropertiesEnum.MdtId,
			Bereich = (int)PropertiesEnum.Bereich,
			WjId = (int)PropertiesEnum.WjId,
			WgId = (int)PropertiesEnum.WgId,
			Status = (int)PropertiesEnum.Status,
			/// <summary>
			/// KontoNr resolves to 5. That is the number IndexFromName("KontoNr") returns, and
			/// NameFromIndex(5) maps it back to "KontoNr", so all three lookups agree as long as
			/// those switch tables match PropertiesEnum.
			/// </summary>
			KontoNr = (int)PropertiesEnum.KontoNr,
			KBez = (int)PropertiesEnum.KBez,
			InventarNr = (int)PropertiesEnum.InventarNr,
			InventarBez = (int)PropertiesEnum.InventarBez,
			KontoNrKBez = (int)PropertiesEnum.KontoNrKBez,
			StandWjBegAhk = (int)PropertiesEnum.StandWjBegAhk,
			ZugangAhk = (int)PropertiesEnum.ZugangAhk,
			AbgangAhk = (int)PropertiesEnum.AbgangAhk,
			UmbuchungPlusAhk = (int)PropertiesEnum.UmbuchungPlusAhk,
			UmbuchungMinusAhk = (int)PropertiesEnum.UmbuchungMinusAhk,
			KumulierteAbschr = (int)PropertiesEnum.KumulierteAbschr,
			ZugangAbschrSumme = (int)PropertiesEnum.ZugangAbschrSumme,
			ZuschrAhkSumme = (int)PropertiesEnum.ZuschrAhkSumme,
			/// <summary>
			/// StandWjEndBW is 18 and StandWjBegBW is 19, so the numbering follows PropertiesEnum
			/// and does not place the year-begin value before the year-end value.
			/// </summary>
			StandWjEndBW = (int)PropertiesEnum.StandWjEndBW,
			StandWjBegBW = (int)PropertiesEnum.StandWjBegBW,
			FilialNr = (int)PropertiesEnum.FilialNr,
			KstNr = (int)PropertiesEnum.KstNr,
			KtrNr = (int)PropertiesEnum.KtrNr,
			AhkDatum = (int)PropertiesEnum.AhkDatum,
			AfAArt = (int)PropertiesEnum.AfAArt,
			GesNd = (int)PropertiesEnum.GesNd,
			GesRestNd = (int)PropertiesEnum.GesRestNd,
			AfARestProz = (int)PropertiesEnum.AfARestProz,
			ZuschreibungAhk = (int)PropertiesEnum.ZuschreibungAhk,
			StandWjEndAhk = (int)PropertiesEnum.StandWjEndAhk,
			StandWjBegAbschr = (int)PropertiesEnum.StandWjBegAbschr,
			ZugangAbschr = (int)PropertiesEnum.ZugangAbschr,
			ZugangAbschrTeilwert = (int)PropertiesEnum.ZugangAbschrTeilwert,
			ZugangAbschrSoAfa = (int)PropertiesEnum.ZugangAbschrSoAfa,
			ZugangAbschrAhkAbzug = (int)PropertiesEnum.ZugangAbschrAhkAbzug,
			AbgangAbschr = (int)PropertiesEnum.AbgangAbschr,
			UmbuchungPlusAbschr = (int)PropertiesEnum.UmbuchungPlusAbschr,
			UmbuchungMinusAbschr = (int)PropertiesEnum.UmbuchungMinusAbschr,
			ZuschreibungAbschr = (int)PropertiesEnum.ZuschreibungAbschr,
			StandWjEndAbschr = (int)PropertiesEnum.StandWjEndAbschr,
			ZugangBW = (int)PropertiesEnum.ZugangBW,
			AbgangBW = (int)PropertiesEnum.AbgangBW,
			UmbuchungPlusBW = (int)PropertiesEnum.UmbuchungPlusBW,
			UmbuchungMinusBW = (int)PropertiesEnum.UmbuchungMinusBW,
			AbschreibungBW = (int)PropertiesEnum.AbschreibungBW,
			AbschreibungBWTeilwert = (int)PropertiesEnum.AbschreibungBWTeilwert,
			AbschreibungBWSoAfa = (int)PropertiesEnum.AbschreibungBWSoAfa,
			ZuschreibungBW = (int)PropertiesEnum.ZuschreibungBW,
			StandWjBegSoPo = (int)PropertiesEnum.StandWjBegSoPo,
			ZugangSoPo = (int)PropertiesEnum.ZugangSoPo,
			AbgangSoPo = (int)PropertiesEnum.AbgangSoPo,
			UmbuchungPlusSoPo = (int)PropertiesEnum.UmbuchungPlusSoPo,
			UmbuchungMinusSoPo = (int)PropertiesEnum.UmbuchungMinusSoPo,
			AbschreibungSoPoAufl = (int)PropertiesEnum.AbschreibungSoPoAufl,
			ZuschreibungSoPo = (int)PropertiesEnum.ZuschreibungSoPo,
			StandWjEndSoPo = (int)PropertiesEnum.StandWjEndSoPo,
			UmbuchKontoPlusAhk = (int)PropertiesEnum.UmbuchKontoPlusAhk,
			UmbuchKontoMinusAhk = (int)PropertiesEnum.UmbuchKontoMinusAhk,
			UmbuchKontoPlusBW = (int)PropertiesEnum.UmbuchKontoPlusBW,
			/// <summary>
			/// UmbuchKontoMinusBW resolves to 59, the highest value, so valid positions run from 0
			/// to 59, sixty in all. The trailing comma after it is allowed in C# and adds no
			/// member.
			/// </summary>
			UmbuchKontoMinusBW = (int)PropertiesEnum.UmbuchKontoMinusBW,
		}
	}
}
