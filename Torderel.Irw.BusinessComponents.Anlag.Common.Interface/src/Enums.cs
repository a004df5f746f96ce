/*
 * Maps every column of the AnlAUSW_InventarSummenTemp data range to three parallel forms: a string
 * constant holding the column name, an enum member, and an int constant holding its zero-based
 * position. Properties, PropertiesEnum, PropertiesInt and the two switch methods all list the same
 * 255 columns in the same order, from Schritt at 0 to FlagKtrUmbu_V at 254. Because of that shared
 * order, a column's enum value, its int constant and its switch index always agree. IndexFromName
 * and NameFromIndex convert between name and position and are exact inverses over that range;
 * unknown input yields -1 or null instead of an exception. The type holds no state: everything is
 * a compile-time constant or a pure lookup.
 */
using System;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Datenbereichs-Enum AnlAUSW_InventarSummenTemp
  ///<summary>
  /// Mapping for type AnlAUSW_InventarSummenTemp
  ///</summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]

  public struct AnlAUSW_InventarSummenTempConstants
  {
    /// <summary>
    /// Name of the data range itself, distinct from every column name; no case in IndexFromName
    /// matches this string, so passing it there returns -1. Like every const in this struct, its
    /// value is copied into calling assemblies at compile time. Changing a value therefore takes
    /// effect in other assemblies only after they are rebuilt against this one.
    /// </summary>
    public const string TypeName = "AnlAUSW_InventarSummenTemp";

    /// <summary>
    /// Each constant's value is exactly its own identifier, so Properties.KstNr_V is the string
    /// "KstNr_V". Code can pass these constants to IndexFromName instead of typing literals, and
    /// the compiler then catches misspellings. Declaration order here is the column order: the n-th
    /// constant from the top, counting from 0, is the column whose position is n in PropertiesInt.
    /// Adding, removing or reordering a line here without doing the same in PropertiesEnum,
    /// PropertiesInt and both switch methods breaks that correspondence, and nothing ties the lists
    /// together at compile time.
    /// </summary>
    public struct Properties
    {
    /// <summary>
    /// Positions 0 to 11 are single columns, except Bereich and Bereichsname, which are each
    /// followed directly by their _V column (Bereich 3, Bereich_V 4, Bereichsname 5, Bereichsname_V
    /// 6). InvSuTyp, GueltigAb and GueltigBis also have _V columns, but those are declared near the
    /// end at 235, 236 and 237. A variant's position therefore cannot be found by adding one to its
    /// base.
    /// </summary>
    public const string Schritt = "Schritt";
    public const string ConnectionId = "ConnectionId";
    public const string MdtId = "MdtId";
    public const string Bereich = "Bereich";
    public const string Bereich_V = "Bereich_V";
    public const string Bereichsname = "Bereichsname";
    public const string Bereichsname_V = "Bereichsname_V";
    public const string WgId = "WgId";
    public const string GueltigAb = "GueltigAb";
    public const string InvSuTyp = "InvSuTyp";
    public const string GueltigBis = "GueltigBis";
    public const string WjId = "WjId";
    /// <summary>
    /// FilialNr, KstNr and KtrNr keep their _V column immediately after the base (12/13, 15/16,
    /// 17/18), but KontoNr at 14 does not. The column right after KontoNr is KstNr, while KontoNr_V
    /// sits at 239, after KontoNr_H at 238. Code that derives positions by pattern instead of using
    /// PropertiesInt would get KstNr when asking for KontoNr_V.
    /// </summary>
    public const string FilialNr = "FilialNr";
    public const string FilialNr_V = "FilialNr_V";
    public const string KontoNr = "KontoNr";
    public const string KstNr = "KstNr";
    public const string KstNr_V = "KstNr_V";
    public const string KtrNr = "KtrNr";
    public const string KtrNr_V = "KtrNr_V";
    public const string InventarNr = "InventarNr";
    public const string InventarNr_V = "InventarNr_V";
    public const string InventarBez = "InventarBez";
    public const string InventarBez_V = "InventarBez_V";
    /// <summary>
    /// Here the order breaks the base-then-variant rhythm: AfaArt 23 and AfaArtText 24 come first,
    /// then AfaArt_V 25 and AfaArtText_V 26. So AfaArt + 1 is AfaArtText, not AfaArt_V, and only
    /// PropertiesInt or IndexFromName give the right position.
    /// </summary>
    public const string AfaArt = "AfaArt";
    public const string AfaArtText = "AfaArtText";
    public const string AfaArt_V = "AfaArt_V";
    public const string AfaArtText_V = "AfaArtText_V";
    /// <summary>
    /// From AfaAusweis at 27 to GesRestNd_V at 36, the columns come in plain pairs, base then _V,
    /// with no _Diff column. Every base in this stretch sits at an odd position p and its _V at p +
    /// 1; for example, AfaProz is 29 and AfaProz_V is 30.
    /// </summary>
    public const string AfaAusweis = "AfaAusweis";
    public const string AfaAusweis_V = "AfaAusweis_V";
    public const string AfaProz = "AfaProz";
    public const string AfaProz_V = "AfaProz_V";
    public const string AhkDatum = "AhkDatum";
    public const string AhkDatum_V = "AhkDatum_V";
    public const string GesNd = "GesNd";
    public const string GesNd_V = "GesNd_V";
    public const string GesRestNd = "GesRestNd";
    public const string GesRestNd_V = "GesRestNd_V";
    /// <summary>
    /// AbgangAbschr at 37 opens the first run of triples, where each base is followed by its _V and
    /// _Diff. Within a triple the base sits at b, _V at b + 1 and _Diff at b + 2, as in
    /// AbgangAbschr 37, 38, 39. Triples continue up to KostXMinusSopo_Diff at 233, interrupted by a
    /// few pairs without a _Diff column, such as AfaRestProz and KalkZins.
    /// </summary>
    public const string AbgangAbschr = "AbgangAbschr";
    public const string AbgangAbschr_V = "AbgangAbschr_V";
    public const string AbgangAbschr_Diff = "AbgangAbschr_Diff";
    /// <summary>
    /// The six Ahk triples fill 40 to 57 without gaps, with StandWjBegAhk first and StandWjEndAhk
    /// last. The base of the k-th triple, counting from 0, is 40 + 3k, so UmbuchungMinusAhk, the
    /// fifth, is at 40 + 3·4 = 52.
    /// </summary>
    public const string StandWjBegAhk = "StandWjBegAhk";
    public const string StandWjBegAhk_V = "StandWjBegAhk_V";
    public const string StandWjBegAhk_Diff = "StandWjBegAhk_Diff";
    public const string AbgangAhk = "AbgangAhk";
    public const string AbgangAhk_V = "AbgangAhk_V";
    public const string AbgangAhk_Diff = "AbgangAhk_Diff";
    public const string ZugangAhk = "ZugangAhk";
    public const string ZugangAhk_V = "ZugangAhk_V";
    public const string ZugangAhk_Diff = "ZugangAhk_Diff";
    public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";
    public const string UmbuchungPlusAhk_V = "UmbuchungPlusAhk_V";
    public const string UmbuchungPlusAhk_Diff = "UmbuchungPlusAhk_Diff";
    public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";
    public const string UmbuchungMinusAhk_V = "UmbuchungMinusAhk_V";
    public const string UmbuchungMinusAhk_Diff = "UmbuchungMinusAhk_Diff";
    public const string StandWjEndAhk = "StandWjEndAhk";
    public const string StandWjEndAhk_V = "StandWjEndAhk_V";
    public const string StandWjEndAhk_Diff = "StandWjEndAhk_Diff";
    /// <summary>
    /// Ten triples run from StandWjBegAbschr at 58 to StandWjEndAbschr_Diff at 87. ZugangSoPo at 67
    /// belongs to this block by position even though its name resembles the later SoPo block. A
    /// column's position is set only by its place in these lists, never by its name.
    /// </summary>
    public const string StandWjBegAbschr = "StandWjBegAbschr";
    public const string StandWjBegAbschr_V = "StandWjBegAbschr_V";
    public const string StandWjBegAbschr_Diff = "StandWjBegAbschr_Diff";
    public const string ZugangAbschr = "ZugangAbschr";
    public const string ZugangAbschr_V = "ZugangAbschr_V";
    public const string ZugangAbschr_Diff = "ZugangAbschr_Diff";
    public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";
    public const string ZugangAbschrTeilwert_V = "ZugangAbschrTeilwert_V";
    public const string ZugangAbschrTeilwert_Diff = "ZugangAbschrTeilwert_Diff";
    public const string ZugangSoPo = "ZugangSoPo";
    public const string ZugangSoPo_V = "ZugangSoPo_V";
    public const string ZugangSoPo_Diff = "ZugangSoPo_Diff";
    public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";
    public const string ZugangAbschrAhkAbzug_V = "ZugangAbschrAhkAbzug_V";
    public const string ZugangAbschrAhkAbzug_Diff = "ZugangAbschrAhkAbzug_Diff";
    public const string ZugangAbschrSumme = "ZugangAbschrSumme";
    public const string ZugangAbschrSumme_V = "ZugangAbschrSumme_V";
    public const string ZugangAbschrSumme_Diff = "ZugangAbschrSumme_Diff";
    public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";
    public const string UmbuchungPlusAbschr_V = "UmbuchungPlusAbschr_V";
    public const string UmbuchungPlusAbschr_Diff = "UmbuchungPlusAbschr_Diff";
    public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";
    public const string UmbuchungMinusAbschr_V = "UmbuchungMinusAbschr_V";
    public const string UmbuchungMinusAbschr_Diff = "UmbuchungMinusAbschr_Diff";
    public const string ZuschreibungAbschr = "ZuschreibungAbschr";
    public const string ZuschreibungAbschr_V = "ZuschreibungAbschr_V";
    public const string ZuschreibungAbschr_Diff = "ZuschreibungAbschr_Diff";
    public const string StandWjEndAbschr = "StandWjEndAbschr";
    public const string StandWjEndAbschr_V = "StandWjEndAbschr_V";
    public const string StandWjEndAbschr_Diff = "StandWjEndAbschr_Diff";
    /// <summary>
    /// Nine BW triples run from StandWjBegBW at 88 to ZuschreibungBW_Diff at 114. StandWjEndBW is
    /// not among them; it appears only after the SoPo block, at 139.
    /// </summary>
    public const string StandWjBegBW = "StandWjBegBW";
    public const string StandWjBegBW_V = "StandWjBegBW_V";
    public const string StandWjBegBW_Diff = "StandWjBegBW_Diff";
    public const string ZugangBW = "ZugangBW";
    public const string ZugangBW_V = "ZugangBW_V";
    public const string ZugangBW_Diff = "ZugangBW_Diff";
    public const string AbgangBW = "AbgangBW";
    public const string AbgangBW_V = "AbgangBW_V";
    public const string AbgangBW_Diff = "AbgangBW_Diff";
    public const string UmbuchungPlusBW = "UmbuchungPlusBW";
    public const string UmbuchungPlusBW_V = "UmbuchungPlusBW_V";
    public const string UmbuchungPlusBW_Diff = "UmbuchungPlusBW_Diff";
    public const string UmbuchungMinusBW = "UmbuchungMinusBW";
    public const string UmbuchungMinusBW_V = "UmbuchungMinusBW_V";
    public const string UmbuchungMinusBW_Diff = "UmbuchungMinusBW_Diff";
    public const string AbschreibungBW = "AbschreibungBW";
    public const string AbschreibungBW_V = "AbschreibungBW_V";
    public const string AbschreibungBW_Diff = "AbschreibungBW_Diff";
    public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";
    public const string AbschreibungBWTeilwert_V = "AbschreibungBWTeilwert_V";
    public const string AbschreibungBWTeilwert_Diff = "AbschreibungBWTeilwert_Diff";
    public const string AbschreibungBWSumme = "AbschreibungBWSumme";
    public const string AbschreibungBWSumme_V = "AbschreibungBWSumme_V";
    public const string AbschreibungBWSumme_Diff = "AbschreibungBWSumme_Diff";
    public const string ZuschreibungBW = "ZuschreibungBW";
    public const string ZuschreibungBW_V = "ZuschreibungBW_V";
    public const string ZuschreibungBW_Diff = "ZuschreibungBW_Diff";
    /// <summary>
    /// Eight triples run from StandWjBegSoPo at 115 to StandWjEndSoPo_Diff at 138.
    /// ZugangAbschrSoAfa sits at 118, between StandWjBegSoPo and AbgangSoPo. AbschreibungBWSoAfa,
    /// by contrast, is placed apart at 144, after AfaRestProz.
    /// </summary>
    public const string StandWjBegSoPo = "StandWjBegSoPo";
    public const string StandWjBegSoPo_V = "StandWjBegSoPo_V";
    public const string StandWjBegSoPo_Diff = "StandWjBegSoPo_Diff";
    public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";
    public const string ZugangAbschrSoAfa_V = "ZugangAbschrSoAfa_V";
    public const string ZugangAbschrSoAfa_Diff = "ZugangAbschrSoAfa_Diff";
    public const string AbgangSoPo = "AbgangSoPo";
    public const string AbgangSoPo_V = "AbgangSoPo_V";
    public const string AbgangSoPo_Diff = "AbgangSoPo_Diff";
    public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";
    public const string UmbuchungPlusSoPo_V = "UmbuchungPlusSoPo_V";
    public const string UmbuchungPlusSoPo_Diff = "UmbuchungPlusSoPo_Diff";
    public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";
    public const string UmbuchungMinusSoPo_V = "UmbuchungMinusSoPo_V";
    public const string UmbuchungMinusSoPo_Diff = "UmbuchungMinusSoPo_Diff";
    public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";
    public const string AbschreibungSoPoAufl_V = "AbschreibungSoPoAufl_V";
    public const string AbschreibungSoPoAufl_Diff = "AbschreibungSoPoAufl_Diff";
    public const string ZuschreibungSoPo = "ZuschreibungSoPo";
    public const string ZuschreibungSoPo_V = "ZuschreibungSoPo_V";
    public const string ZuschreibungSoPo_Diff = "ZuschreibungSoPo_Diff";
    public const string StandWjEndSoPo = "StandWjEndSoPo";
    public const string StandWjEndSoPo_V = "StandWjEndSoPo_V";
    public const string StandWjEndSoPo_Diff = "StandWjEndSoPo_Diff";
    /// <summary>
    /// StandWjEndBW takes 139 to 141, directly after the SoPo block rather than next to the BW
    /// block ending at 114. Code that selects the BW columns by the fixed range 88 to 114 would
    /// leave these three out.
    /// </summary>
    public const string StandWjEndBW = "StandWjEndBW";
    public const string StandWjEndBW_V = "StandWjEndBW_V";
    public const string StandWjEndBW_Diff = "StandWjEndBW_Diff";
    /// <summary>
    /// AfaRestProz is a pair at 142 and 143 without a _Diff column, which moves the triple grid.
    /// After StandWjEndBW at 139 the next base is not 139 + 3 = 142 but 139 + 5 = 144
    /// (AbschreibungBWSoAfa), so offsets counted across this spot are off by two.
    /// </summary>
    public const string AfaRestProz = "AfaRestProz";
    public const string AfaRestProz_V = "AfaRestProz_V";
    public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";
    public const string AbschreibungBWSoAfa_V = "AbschreibungBWSoAfa_V";
    public const string AbschreibungBWSoAfa_Diff = "AbschreibungBWSoAfa_Diff";
    public const string ZugangSoPoSumme = "ZugangSoPoSumme";
    public const string ZugangSoPoSumme_V = "ZugangSoPoSumme_V";
    public const string ZugangSoPoSumme_Diff = "ZugangSoPoSumme_Diff";
    /// <summary>
    /// The UmbuchKonto columns spell their last segment Bw with a lower-case w, while
    /// UmbuchungPlusBW above uses BW. IndexFromName compares names case-sensitively, so
    /// "UmbuchKontoPlusBW" returns -1, although "UmbuchKontoPlusBw" returns 153.
    /// </summary>
    public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";
    public const string UmbuchKontoPlusAhk_V = "UmbuchKontoPlusAhk_V";
    public const string UmbuchKontoPlusAhk_Diff = "UmbuchKontoPlusAhk_Diff";
    public const string UmbuchKontoPlusBw = "UmbuchKontoPlusBw";
    public const string UmbuchKontoPlusBw_V = "UmbuchKontoPlusBw_V";
    public const string UmbuchKontoPlusBw_Diff = "UmbuchKontoPlusBw_Diff";
    public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";
    public const string UmbuchKontoMinusAhk_V = "UmbuchKontoMinusAhk_V";
    public const string UmbuchKontoMinusAhk_Diff = "UmbuchKontoMinusAhk_Diff";
    public const string UmbuchKontoMinusBw = "UmbuchKontoMinusBw";
    public const string UmbuchKontoMinusBw_V = "UmbuchKontoMinusBw_V";
    public const string UmbuchKontoMinusBw_Diff = "UmbuchKontoMinusBw_Diff";
    /// <summary>
    /// DatumBisAnzeige and SimAnzeige are pairs without _Diff at 162/163 and 164/165. They form
    /// another break in the triple rhythm, between UmbuchKontoMinusBw_Diff at 161 and
    /// ZuschreibungAhk at 166.
    /// </summary>
    public const string DatumBisAnzeige = "DatumBisAnzeige";
    public const string DatumBisAnzeige_V = "DatumBisAnzeige_V";
    public const string SimAnzeige = "SimAnzeige";
    public const string SimAnzeige_V = "SimAnzeige_V";
    public const string ZuschreibungAhk = "ZuschreibungAhk";
    public const string ZuschreibungAhk_V = "ZuschreibungAhk_V";
    public const string ZuschreibungAhk_Diff = "ZuschreibungAhk_Diff";
    /// <summary>
    /// Four ZuschreibungNA triples follow ZuschreibungAhk and fill 169 to 180. The last one spells
    /// SoPo with a capital P, while ZuschrSopoSumme and the KostX columns below use Sopo. Only the
    /// exact spelling shown here matches in IndexFromName.
    /// </summary>
    public const string ZuschreibungNAAbschr = "ZuschreibungNAAbschr";
    public const string ZuschreibungNAAbschr_V = "ZuschreibungNAAbschr_V";
    public const string ZuschreibungNAAbschr_Diff = "ZuschreibungNAAbschr_Diff";
    public const string ZuschreibungNAAhk = "ZuschreibungNAAhk";
    public const string ZuschreibungNAAhk_V = "ZuschreibungNAAhk_V";
    public const string ZuschreibungNAAhk_Diff = "ZuschreibungNAAhk_Diff";
    public const string ZuschreibungNABw = "ZuschreibungNABw";
    public const string ZuschreibungNABw_V = "ZuschreibungNABw_V";
    public const string ZuschreibungNABw_Diff = "ZuschreibungNABw_Diff";
    public const string ZuschreibungNASoPo = "ZuschreibungNASoPo";
    public const string ZuschreibungNASoPo_V = "ZuschreibungNASoPo_V";
    public const string ZuschreibungNASoPo_Diff = "ZuschreibungNASoPo_Diff";
    /// <summary>
    /// Eight triples run from ZugangAhkSumme at 181 to ZugAbschrSumKum_Diff at 204. Mixed spellings
    /// occur here too: ZuschrBwSumme at 190 uses Bw and ZuschrSopoSumme at 193 uses Sopo.
    /// </summary>
    public const string ZugangAhkSumme = "ZugangAhkSumme";
    public const string ZugangAhkSumme_V = "ZugangAhkSumme_V";
    public const string ZugangAhkSumme_Diff = "ZugangAhkSumme_Diff";
    public const string KumulierteAbschr = "KumulierteAbschr";
    public const string KumulierteAbschr_V = "KumulierteAbschr_V";
    public const string KumulierteAbschr_Diff = "KumulierteAbschr_Diff";
    public const string ZuschrAhkSumme = "ZuschrAhkSumme";
    public const string ZuschrAhkSumme_V = "ZuschrAhkSumme_V";
    public const string ZuschrAhkSumme_Diff = "ZuschrAhkSumme_Diff";
    public const string ZuschrBwSumme = "ZuschrBwSumme";
    public const string ZuschrBwSumme_V = "ZuschrBwSumme_V";
    public const string ZuschrBwSumme_Diff = "ZuschrBwSumme_Diff";
    public const string ZuschrSopoSumme = "ZuschrSopoSumme";
    public const string ZuschrSopoSumme_V = "ZuschrSopoSumme_V";
    public const string ZuschrSopoSumme_Diff = "ZuschrSopoSumme_Diff";
    public const string ZuschrAbschrSumme = "ZuschrAbschrSumme";
    public const string ZuschrAbschrSumme_V = "ZuschrAbschrSumme_V";
    public const string ZuschrAbschrSumme_Diff = "ZuschrAbschrSumme_Diff";
    public const string ZugAbschrKum = "ZugAbschrKum";
    public const string ZugAbschrKum_V = "ZugAbschrKum_V";
    public const string ZugAbschrKum_Diff = "ZugAbschrKum_Diff";
    public const string ZugAbschrSumKum = "ZugAbschrSumKum";
    public const string ZugAbschrSumKum_V = "ZugAbschrSumKum_V";
    public const string ZugAbschrSumKum_Diff = "ZugAbschrSumKum_Diff";
    /// <summary>
    /// KalkZinsBetrag is a full triple (205 to 207), but KalkZins right after it is only a pair
    /// (208, 209). That is why KostXPlusAhk starts at 210 rather than 211.
    /// </summary>
    public const string KalkZinsBetrag = "KalkZinsBetrag";
    public const string KalkZinsBetrag_V = "KalkZinsBetrag_V";
    public const string KalkZinsBetrag_Diff = "KalkZinsBetrag_Diff";
    public const string KalkZins = "KalkZins";
    public const string KalkZins_V = "KalkZins_V";
    /// <summary>
    /// Eight KostX triples cover 210 to 233, ordered Plus before Minus and, within each, Ahk,
    /// Abschreibung, Bw, Sopo. KostXMinusBw, the seventh triple, therefore sits at 210 + 3·6 = 228.
    /// </summary>
    public const string KostXPlusAhk = "KostXPlusAhk";
    public const string KostXPlusAhk_V = "KostXPlusAhk_V";
    public const string KostXPlusAhk_Diff = "KostXPlusAhk_Diff";
    public const string KostXPlusAbschreibung = "KostXPlusAbschreibung";
    public const string KostXPlusAbschreibung_V = "KostXPlusAbschreibung_V";
    public const string KostXPlusAbschreibung_Diff = "KostXPlusAbschreibung_Diff";
    public const string KostXPlusBw = "KostXPlusBw";
    public const string KostXPlusBw_V = "KostXPlusBw_V";
    public const string KostXPlusBw_Diff = "KostXPlusBw_Diff";
    public const string KostXPlusSopo = "KostXPlusSopo";
    public const string KostXPlusSopo_V = "KostXPlusSopo_V";
    public const string KostXPlusSopo_Diff = "KostXPlusSopo_Diff";
    public const string KostXMinusAhk = "KostXMinusAhk";
    public const string KostXMinusAhk_V = "KostXMinusAhk_V";
    public const string KostXMinusAhk_Diff = "KostXMinusAhk_Diff";
    public const string KostXMinusAbschreibung = "KostXMinusAbschreibung";
    public const string KostXMinusAbschreibung_V = "KostXMinusAbschreibung_V";
    public const string KostXMinusAbschreibung_Diff = "KostXMinusAbschreibung_Diff";
    public const string KostXMinusBw = "KostXMinusBw";
    public const string KostXMinusBw_V = "KostXMinusBw_V";
    public const string KostXMinusBw_Diff = "KostXMinusBw_Diff";
    public const string KostXMinusSopo = "KostXMinusSopo";
    public const string KostXMinusSopo_V = "KostXMinusSopo_V";
    public const string KostXMinusSopo_Diff = "KostXMinusSopo_Diff";
    /// <summary>
    /// From InstanzId at 234 to the end, the columns follow the long triple sequence, and InstanzId
    /// itself has no variants. The next three constants are the _V columns of InvSuTyp, GueltigAb
    /// and GueltigBis, declared here far from their bases. They are numbered 235, 236 and 237 in
    /// the order InvSuTyp, GueltigAb, GueltigBis, which differs from the base order GueltigAb 8,
    /// InvSuTyp 9, GueltigBis 10.
    /// </summary>
    public const string InstanzId = "InstanzId";
    public const string InvSuTyp_V = "InvSuTyp_V";
    public const string GueltigAb_V = "GueltigAb_V";
    public const string GueltigBis_V = "GueltigBis_V";
    /// <summary>
    /// KontoNr_H at 238 precedes KontoNr_V at 239, and the _H columns of KstNr, KtrNr and FilialNr
    /// follow at 240 to 242. Only these four columns have an _H variant. KstNr, KtrNr and FilialNr
    /// keep their _V columns near the start.
    /// </summary>
    public const string KontoNr_H = "KontoNr_H";
    public const string KontoNr_V = "KontoNr_V";
    public const string KstNr_H = "KstNr_H";
    public const string KtrNr_H = "KtrNr_H";
    public const string FilialNr_H = "FilialNr_H";
    /// <summary>
    /// The last twelve columns, 243 to 254, are base/_V pairs: UstObjekt, then five Flag columns.
    /// FlagKontoUmb ends in Umb, while FlagFilialUmbu, FlagKstUmbu and FlagKtrUmbu end in Umbu, and
    /// IndexFromName accepts only the exact spelling.
    /// </summary>
    public const string UstObjekt = "UstObjekt";
    public const string UstObjekt_V = "UstObjekt_V";
    public const string FlagAfaRech = "FlagAfaRech";
    public const string FlagAfaRech_V = "FlagAfaRech_V";
    public const string FlagFilialUmbu = "FlagFilialUmbu";
    public const string FlagFilialUmbu_V = "FlagFilialUmbu_V";
    public const string FlagKontoUmb = "FlagKontoUmb";
    public const string FlagKontoUmb_V = "FlagKontoUmb_V";
    public const string FlagKstUmbu = "FlagKstUmbu";
    public const string FlagKstUmbu_V = "FlagKstUmbu_V";
    public const string FlagKtrUmbu = "FlagKtrUmbu";
    /// <summary>
    /// FlagKtrUmbu_V is the final column at 254. The total of 255 is also the number of
    /// PropertiesEnum members and the number of cases in each switch method.
    /// </summary>
    public const string FlagKtrUmbu_V = "FlagKtrUmbu_V";
    }
    ///<summary>
    /// Enum like collection of column names for AnlAUSW_InventarSummenTemp
    ///</summary>
    public enum PropertiesEnum
    {
    /// <summary>
    /// PropertiesEnum declares no explicit values, so C# numbers its members from 0 upward in
    /// declaration order. Because that order matches Properties and PropertiesInt,
    /// (int)PropertiesEnum.KtrNr_V is 18, the same as PropertiesInt.KtrNr_V. Calling ToString on a
    /// member yields its identifier, which is also the column name, so a member can be turned into
    /// the string IndexFromName expects. Inserting a member anywhere but the end renumbers every
    /// member after it.
    /// </summary>
    Schritt,
    ConnectionId,
    MdtId,
    Bereich,
    Bereich_V,
    Bereichsname,
    Bereichsname_V,
    WgId,
    GueltigAb,
    InvSuTyp,
    GueltigBis,
    WjId,
    FilialNr,
    FilialNr_V,
    KontoNr,
    KstNr,
    KstNr_V,
    KtrNr,
    KtrNr_V,
    InventarNr,
    InventarNr_V,
    InventarBez,
    InventarBez_V,
    /// <summary>
    /// Members 23 to 26 keep the same AfaArt, AfaArtText, AfaArt_V, AfaArtText_V order as the
    /// Properties list. Casting an int to PropertiesEnum does not validate it: (PropertiesEnum)255
    /// compiles and runs but names no column.
    /// </summary>
    AfaArt,
    AfaArtText,
    AfaArt_V,
    AfaArtText_V,
    AfaAusweis,
    AfaAusweis_V,
    AfaProz,
    AfaProz_V,
    AhkDatum,
    AhkDatum_V,
    GesNd,
    GesNd_V,
    GesRestNd,
    GesRestNd_V,
    AbgangAbschr,
    AbgangAbschr_V,
    AbgangAbschr_Diff,
    StandWjBegAhk,
    StandWjBegAhk_V,
    StandWjBegAhk_Diff,
    AbgangAhk,
    AbgangAhk_V,
    AbgangAhk_Diff,
    ZugangAhk,
    ZugangAhk_V,
    ZugangAhk_Diff,
    UmbuchungPlusAhk,
    UmbuchungPlusAhk_V,
    UmbuchungPlusAhk_Diff,
    UmbuchungMinusAhk,
    UmbuchungMinusAhk_V,
    UmbuchungMinusAhk_Diff,
    /// <summary>
    /// StandWjEndAhk is member 55, with its _V at 56 and _Diff at 57. Adding 2 to a member's value
    /// reaches its _Diff only inside such contiguous triples. For AfaRestProz (142), the same step
    /// lands on AbschreibungBWSoAfa at 144.
    /// </summary>
    StandWjEndAhk,
    StandWjEndAhk_V,
    StandWjEndAhk_Diff,
    StandWjBegAbschr,
    StandWjBegAbschr_V,
    StandWjBegAbschr_Diff,
    ZugangAbschr,
    ZugangAbschr_V,
    ZugangAbschr_Diff,
    ZugangAbschrTeilwert,
    ZugangAbschrTeilwert_V,
    ZugangAbschrTeilwert_Diff,
    ZugangSoPo,
    ZugangSoPo_V,
    ZugangSoPo_Diff,
    ZugangAbschrAhkAbzug,
    ZugangAbschrAhkAbzug_V,
    ZugangAbschrAhkAbzug_Diff,
    ZugangAbschrSumme,
    ZugangAbschrSumme_V,
    ZugangAbschrSumme_Diff,
    UmbuchungPlusAbschr,
    UmbuchungPlusAbschr_V,
    UmbuchungPlusAbschr_Diff,
    UmbuchungMinusAbschr,
    UmbuchungMinusAbschr_V,
    UmbuchungMinusAbschr_Diff,
    ZuschreibungAbschr,
    ZuschreibungAbschr_V,
    ZuschreibungAbschr_Diff,
    StandWjEndAbschr,
    StandWjEndAbschr_V,
    StandWjEndAbschr_Diff,
    StandWjBegBW,
    StandWjBegBW_V,
    StandWjBegBW_Diff,
    ZugangBW,
    ZugangBW_V,
    ZugangBW_Diff,
    AbgangBW,
    AbgangBW_V,
    AbgangBW_Diff,
    UmbuchungPlusBW,
    UmbuchungPlusBW_V,
    UmbuchungPlusBW_Diff,
    UmbuchungMinusBW,
    UmbuchungMinusBW_V,
    UmbuchungMinusBW_Diff,
    AbschreibungBW,
    AbschreibungBW_V,
    AbschreibungBW_Diff,
    AbschreibungBWTeilwert,
    AbschreibungBWTeilwert_V,
    AbschreibungBWTeilwert_Diff,
    AbschreibungBWSumme,
    AbschreibungBWSumme_V,
    AbschreibungBWSumme_Diff,
    ZuschreibungBW,
    ZuschreibungBW_V,
    ZuschreibungBW_Diff,
    StandWjBegSoPo,
    StandWjBegSoPo_V,
    StandWjBegSoPo_Diff,
    ZugangAbschrSoAfa,
    ZugangAbschrSoAfa_V,
    ZugangAbschrSoAfa_Diff,
    AbgangSoPo,
    AbgangSoPo_V,
    AbgangSoPo_Diff,
    UmbuchungPlusSoPo,
    UmbuchungPlusSoPo_V,
    UmbuchungPlusSoPo_Diff,
    UmbuchungMinusSoPo,
    UmbuchungMinusSoPo_V,
    UmbuchungMinusSoPo_Diff,
    AbschreibungSoPoAufl,
    AbschreibungSoPoAufl_V,
    AbschreibungSoPoAufl_Diff,
    ZuschreibungSoPo,
    ZuschreibungSoPo_V,
    ZuschreibungSoPo_Diff,
    StandWjEndSoPo,
    StandWjEndSoPo_V,
    StandWjEndSoPo_Diff,
    /// <summary>
    /// Member value 139 lies apart from the other BW members 88 to 114, so comparisons such as
    /// value &gt;= StandWjBegBW &amp;&amp; value &lt;= ZuschreibungBW_Diff exclude this member.
    /// </summary>
    StandWjEndBW,
    StandWjEndBW_V,
    StandWjEndBW_Diff,
    AfaRestProz,
    AfaRestProz_V,
    AbschreibungBWSoAfa,
    AbschreibungBWSoAfa_V,
    AbschreibungBWSoAfa_Diff,
    ZugangSoPoSumme,
    ZugangSoPoSumme_V,
    ZugangSoPoSumme_Diff,
    UmbuchKontoPlusAhk,
    UmbuchKontoPlusAhk_V,
    UmbuchKontoPlusAhk_Diff,
    UmbuchKontoPlusBw,
    UmbuchKontoPlusBw_V,
    UmbuchKontoPlusBw_Diff,
    UmbuchKontoMinusAhk,
    UmbuchKontoMinusAhk_V,
    UmbuchKontoMinusAhk_Diff,
    UmbuchKontoMinusBw,
    UmbuchKontoMinusBw_V,
    UmbuchKontoMinusBw_Diff,
    DatumBisAnzeige,
    DatumBisAnzeige_V,
    SimAnzeige,
    SimAnzeige_V,
    ZuschreibungAhk,
    ZuschreibungAhk_V,
    ZuschreibungAhk_Diff,
    ZuschreibungNAAbschr,
    ZuschreibungNAAbschr_V,
    ZuschreibungNAAbschr_Diff,
    ZuschreibungNAAhk,
    ZuschreibungNAAhk_V,
    ZuschreibungNAAhk_Diff,
    ZuschreibungNABw,
    ZuschreibungNABw_V,
    ZuschreibungNABw_Diff,
    ZuschreibungNASoPo,
    ZuschreibungNASoPo_V,
    ZuschreibungNASoPo_Diff,
    ZugangAhkSumme,
    ZugangAhkSumme_V,
    ZugangAhkSumme_Diff,
    KumulierteAbschr,
    KumulierteAbschr_V,
    KumulierteAbschr_Diff,
    ZuschrAhkSumme,
    ZuschrAhkSumme_V,
    ZuschrAhkSumme_Diff,
    ZuschrBwSumme,
    ZuschrBwSumme_V,
    ZuschrBwSumme_Diff,
    ZuschrSopoSumme,
    ZuschrSopoSumme_V,
    ZuschrSopoSumme_Diff,
    ZuschrAbschrSumme,
    ZuschrAbschrSumme_V,
    ZuschrAbschrSumme_Diff,
    ZugAbschrKum,
    ZugAbschrKum_V,
    ZugAbschrKum_Diff,
    ZugAbschrSumKum,
    ZugAbschrSumKum_V,
    ZugAbschrSumKum_Diff,
    KalkZinsBetrag,
    KalkZinsBetrag_V,
    KalkZinsBetrag_Diff,
    KalkZins,
    KalkZins_V,
    KostXPlusAhk,
    KostXPlusAhk_V,
    KostXPlusAhk_Diff,
    KostXPlusAbschreibung,
    KostXPlusAbschreibung_V,
    KostXPlusAbschreibung_Diff,
    KostXPlusBw,
    KostXPlusBw_V,
    KostXPlusBw_Diff,
    KostXPlusSopo,
    KostXPlusSopo_V,
    KostXPlusSopo_Diff,
    KostXMinusAhk,
    KostXMinusAhk_V,
    KostXMinusAhk_Diff,
    KostXMinusAbschreibung,
    KostXMinusAbschreibung_V,
    KostXMinusAbschreibung_Diff,
    KostXMinusBw,
    KostXMinusBw_V,
    KostXMinusBw_Diff,
    KostXMinusSopo,
    KostXMinusSopo_V,
    KostXMinusSopo_Diff,
    /// <summary>
    /// Members from InstanzId (234) to FlagKtrUmbu_V (254) come last in every list. A column
    /// appended after FlagKtrUmbu_V keeps all existing values unchanged, as long as PropertiesInt
    /// and both switch methods receive the next number, 255.
    /// </summary>
    InstanzId,
    InvSuTyp_V,
    GueltigAb_V,
    GueltigBis_V,
    KontoNr_H,
    KontoNr_V,
    KstNr_H,
    KtrNr_H,
    FilialNr_H,
    UstObjekt,
    UstObjekt_V,
    FlagAfaRech,
    FlagAfaRech_V,
    FlagFilialUmbu,
    FlagFilialUmbu_V,
    FlagKontoUmb,
    FlagKontoUmb_V,
    FlagKstUmbu,
    FlagKstUmbu_V,
    FlagKtrUmbu,
    FlagKtrUmbu_V,
  }
    ///<summary>
    /// Collection of column names for AnlAUSW_InventarSummenTemp
    ///</summary>
  public struct PropertiesInt
  {
  /// <summary>
  /// Holds the same positions as int constants, so they can serve as case labels or array indexes
  /// without a cast. Each value must equal the member's ordinal in PropertiesEnum and the number
  /// IndexFromName returns for its name. The values are written as literals rather than taken from
  /// the enum, so nothing checks that they agree; KontoNr_V is 239 in all places only because each
  /// entry was written that way.
  /// </summary>
  public const int Schritt = 0;
  public const int ConnectionId = 1;
  public const int MdtId = 2;
  public const int Bereich = 3;
  public const int Bereich_V = 4;
  public const int Bereichsname = 5;
  public const int Bereichsname_V = 6;
  public const int WgId = 7;
  public const int GueltigAb = 8;
  public const int InvSuTyp = 9;
  public const int GueltigBis = 10;
  public const int WjId = 11;
  public const int FilialNr = 12;
  public const int FilialNr_V = 13;
  /// <summary>
  /// KontoNr is 14 while its variants are far away: KontoNr_H is 238 and KontoNr_V is 239. KstNr,
  /// by contrast, is 15 with its _V at 16.
  /// </summary>
  public const int KontoNr = 14;
  public const int KstNr = 15;
  public const int KstNr_V = 16;
  public const int KtrNr = 17;
  public const int KtrNr_V = 18;
  public const int InventarNr = 19;
  public const int InventarNr_V = 20;
  public const int InventarBez = 21;
  public const int InventarBez_V = 22;
  public const int AfaArt = 23;
  public const int AfaArtText = 24;
  public const int AfaArt_V = 25;
  public const int AfaArtText_V = 26;
  public const int AfaAusweis = 27;
  public const int AfaAusweis_V = 28;
  public const int AfaProz = 29;
  public const int AfaProz_V = 30;
  public const int AhkDatum = 31;
  public const int AhkDatum_V = 32;
  public const int GesNd = 33;
  public const int GesNd_V = 34;
  public const int GesRestNd = 35;
  public const int GesRestNd_V = 36;
  public const int AbgangAbschr = 37;
  public const int AbgangAbschr_V = 38;
  public const int AbgangAbschr_Diff = 39;
  public const int StandWjBegAhk = 40;
  public const int StandWjBegAhk_V = 41;
  public const int StandWjBegAhk_Diff = 42;
  public const int AbgangAhk = 43;
  public const int AbgangAhk_V = 44;
  public const int AbgangAhk_Diff = 45;
  public const int ZugangAhk = 46;
  public const int ZugangAhk_V = 47;
  public const int ZugangAhk_Diff = 48;
  public const int UmbuchungPlusAhk = 49;
  public const int UmbuchungPlusAhk_V = 50;
  public const int UmbuchungPlusAhk_Diff = 51;
  public const int UmbuchungMinusAhk = 52;
  public const int UmbuchungMinusAhk_V = 53;
  public const int UmbuchungMinusAhk_Diff = 54;
  public const int StandWjEndAhk = 55;
  public const int StandWjEndAhk_V = 56;
  public const int StandWjEndAhk_Diff = 57;
  public const int StandWjBegAbschr = 58;
  public const int StandWjBegAbschr_V = 59;
  public const int StandWjBegAbschr_Diff = 60;
  public const int ZugangAbschr = 61;
  public const int ZugangAbschr_V = 62;
  public const int ZugangAbschr_Diff = 63;
  public const int ZugangAbschrTeilwert = 64;
  public const int ZugangAbschrTeilwert_V = 65;
  public const int ZugangAbschrTeilwert_Diff = 66;
  public const int ZugangSoPo = 67;
  public const int ZugangSoPo_V = 68;
  public const int ZugangSoPo_Diff = 69;
  public const int ZugangAbschrAhkAbzug = 70;
  public const int ZugangAbschrAhkAbzug_V = 71;
  public const int ZugangAbschrAhkAbzug_Diff = 72;
  public const int ZugangAbschrSumme = 73;
  public const int ZugangAbschrSumme_V = 74;
  public const int ZugangAbschrSumme_Diff = 75;
  public const int UmbuchungPlusAbschr = 76;
  public const int UmbuchungPlusAbschr_V = 77;
  public const int UmbuchungPlusAbschr_Diff = 78;
  public const int UmbuchungMinusAbschr = 79;
  public const int UmbuchungMinusAbschr_V = 80;
  public const int UmbuchungMinusAbschr_Diff = 81;
  public const int ZuschreibungAbschr = 82;
  public const int ZuschreibungAbschr_V = 83;
  public const int ZuschreibungAbschr_Diff = 84;
  public const int StandWjEndAbschr = 85;
  public const int StandWjEndAbschr_V = 86;
  public const int StandWjEndAbschr_Diff = 87;
  public const int StandWjBegBW = 88;
  public const int StandWjBegBW_V = 89;
  public const int StandWjBegBW_Diff = 90;
  public const int ZugangBW = 91;
  public const int ZugangBW_V = 92;
  public const int ZugangBW_Diff = 93;
  public const int AbgangBW = 94;
  public const int AbgangBW_V = 95;
  public const int AbgangBW_Diff = 96;
  public const int UmbuchungPlusBW = 97;
  public const int UmbuchungPlusBW_V = 98;
  public const int UmbuchungPlusBW_Diff = 99;
  public const int UmbuchungMinusBW = 100;
  public const int UmbuchungMinusBW_V = 101;
  public const int UmbuchungMinusBW_Diff = 102;
  public const int AbschreibungBW = 103;
  public const int AbschreibungBW_V = 104;
  public const int AbschreibungBW_Diff = 105;
  public const int AbschreibungBWTeilwert = 106;
  public const int AbschreibungBWTeilwert_V = 107;
  public const int AbschreibungBWTeilwert_Diff = 108;
  public const int AbschreibungBWSumme = 109;
  public const int AbschreibungBWSumme_V = 110;
  public const int AbschreibungBWSumme_Diff = 111;
  public const int ZuschreibungBW = 112;
  public const int ZuschreibungBW_V = 113;
  public const int ZuschreibungBW_Diff = 114;
  public const int StandWjBegSoPo = 115;
  public const int StandWjBegSoPo_V = 116;
  public const int StandWjBegSoPo_Diff = 117;
  public const int ZugangAbschrSoAfa = 118;
  public const int ZugangAbschrSoAfa_V = 119;
  public const int ZugangAbschrSoAfa_Diff = 120;
  public const int AbgangSoPo = 121;
  public const int AbgangSoPo_V = 122;
  public const int AbgangSoPo_Diff = 123;
  public const int UmbuchungPlusSoPo = 124;
  public const int UmbuchungPlusSoPo_V = 125;
  public const int UmbuchungPlusSoPo_Diff = 126;
  public const int UmbuchungMinusSoPo = 127;
  public const int UmbuchungMinusSoPo_V = 128;
  public const int UmbuchungMinusSoPo_Diff = 129;
  public const int AbschreibungSoPoAufl = 130;
  public const int AbschreibungSoPoAufl_V = 131;
  public const int AbschreibungSoPoAufl_Diff = 132;
  public const int ZuschreibungSoPo = 133;
  public const int ZuschreibungSoPo_V = 134;
  public const int ZuschreibungSoPo_Diff = 135;
  public const int StandWjEndSoPo = 136;
  public const int StandWjEndSoPo_V = 137;
  public const int StandWjEndSoPo_Diff = 138;
  public const int StandWjEndBW = 139;
  public const int StandWjEndBW_V = 140;
  public const int StandWjEndBW_Diff = 141;
  public const int AfaRestProz = 142;
  public const int AfaRestProz_V = 143;
  public const int AbschreibungBWSoAfa = 144;
  public const int AbschreibungBWSoAfa_V = 145;
  public const int AbschreibungBWSoAfa_Diff = 146;
  public const int ZugangSoPoSumme = 147;
  public const int ZugangSoPoSumme_V = 148;
  public const int ZugangSoPoSumme_Diff = 149;
  public const int UmbuchKontoPlusAhk = 150;
  public const int UmbuchKontoPlusAhk_V = 151;
  public const int UmbuchKontoPlusAhk_Diff = 152;
  public const int UmbuchKontoPlusBw = 153;
  public const int UmbuchKontoPlusBw_V = 154;
  public const int UmbuchKontoPlusBw_Diff = 155;
  public const int UmbuchKontoMinusAhk = 156;
  public const int UmbuchKontoMinusAhk_V = 157;
  public const int UmbuchKontoMinusAhk_Diff = 158;
  public const int UmbuchKontoMinusBw = 159;
  public const int UmbuchKontoMinusBw_V = 160;
  public const int UmbuchKontoMinusBw_Diff = 161;
  public const int DatumBisAnzeige = 162;
  public const int DatumBisAnzeige_V = 163;
  public const int SimAnzeige = 164;
  public const int SimAnzeige_V = 165;
  public const int ZuschreibungAhk = 166;
  public const int ZuschreibungAhk_V = 167;
  public const int ZuschreibungAhk_Diff = 168;
  public const int ZuschreibungNAAbschr = 169;
  public const int ZuschreibungNAAbschr_V = 170;
  public const int ZuschreibungNAAbschr_Diff = 171;
  public const int ZuschreibungNAAhk = 172;
  public const int ZuschreibungNAAhk_V = 173;
  public const int ZuschreibungNAAhk_Diff = 174;
  public const int ZuschreibungNABw = 175;
  public const int ZuschreibungNABw_V = 176;
  public const int ZuschreibungNABw_Diff = 177;
  public const int ZuschreibungNASoPo = 178;
  public const int ZuschreibungNASoPo_V = 179;
  public const int ZuschreibungNASoPo_Diff = 180;
  public const int ZugangAhkSumme = 181;
  public const int ZugangAhkSumme_V = 182;
  public const int ZugangAhkSumme_Diff = 183;
  public const int KumulierteAbschr = 184;
  public const int KumulierteAbschr_V = 185;
  public const int KumulierteAbschr_Diff = 186;
  public const int ZuschrAhkSumme = 187;
  public const int ZuschrAhkSumme_V = 188;
  public const int ZuschrAhkSumme_Diff = 189;
  public const int ZuschrBwSumme = 190;
  public const int ZuschrBwSumme_V = 191;
  public const int ZuschrBwSumme_Diff = 192;
  public const int ZuschrSopoSumme = 193;
  public const int ZuschrSopoSumme_V = 194;
  public const int ZuschrSopoSumme_Diff = 195;
  public const int ZuschrAbschrSumme = 196;
  public const int ZuschrAbschrSumme_V = 197;
  public const int ZuschrAbschrSumme_Diff = 198;
  public const int ZugAbschrKum = 199;
  public const int ZugAbschrKum_V = 200;
  public const int ZugAbschrKum_Diff = 201;
  public const int ZugAbschrSumKum = 202;
  public const int ZugAbschrSumKum_V = 203;
  public const int ZugAbschrSumKum_Diff = 204;
  public const int KalkZinsBetrag = 205;
  public const int KalkZinsBetrag_V = 206;
  public const int KalkZinsBetrag_Diff = 207;
  public const int KalkZins = 208;
  public const int KalkZins_V = 209;
  public const int KostXPlusAhk = 210;
  public const int KostXPlusAhk_V = 211;
  public const int KostXPlusAhk_Diff = 212;
  public const int KostXPlusAbschreibung = 213;
  public const int KostXPlusAbschreibung_V = 214;
  public const int KostXPlusAbschreibung_Diff = 215;
  public const int KostXPlusBw = 216;
  public const int KostXPlusBw_V = 217;
  public const int KostXPlusBw_Diff = 218;
  public const int KostXPlusSopo = 219;
  public const int KostXPlusSopo_V = 220;
  public const int KostXPlusSopo_Diff = 221;
  public const int KostXMinusAhk = 222;
  public const int KostXMinusAhk_V = 223;
  public const int KostXMinusAhk_Diff = 224;
  public const int KostXMinusAbschreibung = 225;
  public const int KostXMinusAbschreibung_V = 226;
  public const int KostXMinusAbschreibung_Diff = 227;
  public const int KostXMinusBw = 228;
  public const int KostXMinusBw_V = 229;
  public const int KostXMinusBw_Diff = 230;
  public const int KostXMinusSopo = 231;
  public const int KostXMinusSopo_V = 232;
  public const int KostXMinusSopo_Diff = 233;
  /// <summary>
  /// InstanzId at 234 begins the part added after KostXMinusSopo_Diff at 233. The numbering stays
  /// gap-free through to 254, so every int from 0 to 254 names exactly one column.
  /// </summary>
  public const int InstanzId = 234;
  public const int InvSuTyp_V = 235;
  public const int GueltigAb_V = 236;
  public const int GueltigBis_V = 237;
  public const int KontoNr_H = 238;
  public const int KontoNr_V = 239;
  public const int KstNr_H = 240;
  public const int KtrNr_H = 241;
  public const int FilialNr_H = 242;
  public const int UstObjekt = 243;
  public const int UstObjekt_V = 244;
  public const int FlagAfaRech = 245;
  public const int FlagAfaRech_V = 246;
  public const int FlagFilialUmbu = 247;
  public const int FlagFilialUmbu_V = 248;
  public const int FlagKontoUmb = 249;
  public const int FlagKontoUmb_V = 250;
  public const int FlagKstUmbu = 251;
  public const int FlagKstUmbu_V = 252;
  public const int FlagKtrUmbu = 253;
  /// <summary>
  /// 254 is the highest position, so an array indexed by these constants needs FlagKtrUmbu_V + 1 =
  /// 255 elements. That length changes whenever a column is appended.
  /// </summary>
  public const int FlagKtrUmbu_V = 254;
  }

  /// <summary>
  /// Returns a column name's position by exact, case-sensitive comparison against 255 literal case
  /// labels whose numbers equal PropertiesInt. Anything else gets -1, including names with
  /// surrounding spaces, different casing, or the TypeName string. Callers must check for -1 before
  /// using the result as a position, because -1 is never valid. Example: "ZugangBW_Diff" matches
  /// the case returning 93, and NameFromIndex(93) gives the same string back.
  /// </summary>
  public static int IndexFromName(string propertyName)
    {
       // The parameter is copied to a local before the switch, with no trimming or case folding in
       // between. The match is therefore on the caller's exact characters.
       string lookupName = propertyName;
       // A C# switch on a string compares with ordinal equality, and a null argument matches no
       // case label rather than throwing. IndexFromName(null) therefore falls through to -1. For a
       // string switch this large, the compiler can dispatch through a computed hash, so the cost
       // does not grow case by case.
       switch (lookupName)
        {
      // The k-th case returns k, so the labels can be checked line by line against PropertiesInt.
      // Adding a label that already exists is a compile error. A repeated return number compiles
      // without complaint, however, and would map two names to one position.
      case "Schritt":
            return 0;
      case "ConnectionId":
            return 1;
      case "MdtId":
            return 2;
      case "Bereich":
            return 3;
      case "Bereich_V":
            return 4;
      case "Bereichsname":
            return 5;
      case "Bereichsname_V":
            return 6;
      case "WgId":
            return 7;
      case "GueltigAb":
            return 8;
      case "InvSuTyp":
            return 9;
      case "GueltigBis":
            return 10;
      case "WjId":
            return 11;
      case "FilialNr":
            return 12;
      case "FilialNr_V":
            return 13;
      // KontoNr returns 14, while "KontoNr_V" is matched much further down and returns 239. A
      // caller that needs both a base and its _V column must look up each name separately.
      case "KontoNr":
            return 14;
      case "KstNr":
            return 15;
      case "KstNr_V":
            return 16;
      case "KtrNr":
            return 17;
      case "KtrNr_V":
            return 18;
      case "InventarNr":
            return 19;
      case "InventarNr_V":
            return 20;
      case "InventarBez":
            return 21;
      case "InventarBez_V":
            return 22;
      case "AfaArt":
            return 23;
      case "AfaArtText":
            return 24;
      case "AfaArt_V":
            return 25;
      case "AfaArtText_V":
            return 26;
      case "AfaAusweis":
            return 27;
      case "AfaAusweis_V":
            return 28;
      case "AfaProz":
            return 29;
      case "AfaProz_V":
            return 30;
      case "AhkDatum":
            return 31;
      case "AhkDatum_V":
            return 32;
      case "GesNd":
            return 33;
      case "GesNd_V":
            return 34;
      case "GesRestNd":
            return 35;
      case "GesRestNd_V":
            return 36;
      case "AbgangAbschr":
            return 37;
      case "AbgangAbschr_V":
            return 38;
      case "AbgangAbschr_Diff":
            return 39;
      case "StandWjBegAhk":
            return 40;
      case "StandWjBegAhk_V":
            return 41;
      case "StandWjBegAhk_Diff":
            return 42;
      case "AbgangAhk":
            return 43;
      case "AbgangAhk_V":
            return 44;
      case "AbgangAhk_Diff":
            return 45;
      case "ZugangAhk":
            return 46;
      case "ZugangAhk_V":
            return 47;
      case "ZugangAhk_Diff":
            return 48;
      case "UmbuchungPlusAhk":
            return 49;
      case "UmbuchungPlusAhk_V":
            return 50;
      case "UmbuchungPlusAhk_Diff":
            return 51;
      case "UmbuchungMinusAhk":
            return 52;
      case "UmbuchungMinusAhk_V":
            return 53;
      case "UmbuchungMinusAhk_Diff":
            return 54;
      case "StandWjEndAhk":
            return 55;
      case "StandWjEndAhk_V":
            return 56;
      case "StandWjEndAhk_Diff":
            return 57;
      case "StandWjBegAbschr":
            return 58;
      case "StandWjBegAbschr_V":
            return 59;
      case "StandWjBegAbschr_Diff":
            return 60;
      case "ZugangAbschr":
            return 61;
      case "ZugangAbschr_V":
            return 62;
      case "ZugangAbschr_Diff":
            return 63;
      case "ZugangAbschrTeilwert":
            return 64;
      case "ZugangAbschrTeilwert_V":
            return 65;
      case "ZugangAbschrTeilwert_Diff":
            return 66;
      case "ZugangSoPo":
            return 67;
      case "ZugangSoPo_V":
            return 68;
      case "ZugangSoPo_Diff":
            return 69;
      case "ZugangAbschrAhkAbzug":
            return 70;
      case "ZugangAbschrAhkAbzug_V":
            return 71;
      case "ZugangAbschrAhkAbzug_Diff":
            return 72;
      case "ZugangAbschrSumme":
            return 73;
      case "ZugangAbschrSumme_V":
            return 74;
      case "ZugangAbschrSumme_Diff":
            return 75;
      case "UmbuchungPlusAbschr":
            return 76;
      case "UmbuchungPlusAbschr_V":
            return 77;
      case "UmbuchungPlusAbschr_Diff":
            return 78;
      case "UmbuchungMinusAbschr":
            return 79;
      case "UmbuchungMinusAbschr_V":
            return 80;
      case "UmbuchungMinusAbschr_Diff":
            return 81;
      case "ZuschreibungAbschr":
            return 82;
      case "ZuschreibungAbschr_V":
            return 83;
      case "ZuschreibungAbschr_Diff":
            return 84;
      case "StandWjEndAbschr":
            return 85;
      case "StandWjEndAbschr_V":
            return 86;
      case "StandWjEndAbschr_Diff":
            return 87;
      case "StandWjBegBW":
            return 88;
      case "StandWjBegBW_V":
            return 89;
      case "StandWjBegBW_Diff":
            return 90;
      case "ZugangBW":
            return 91;
      case "ZugangBW_V":
            return 92;
      case "ZugangBW_Diff":
            return 93;
      case "AbgangBW":
            return 94;
      case "AbgangBW_V":
            return 95;
      case "AbgangBW_Diff":
            return 96;
      case "UmbuchungPlusBW":
            return 97;
      case "UmbuchungPlusBW_V":
            return 98;
      case "UmbuchungPlusBW_Diff":
            return 99;
      case "UmbuchungMinusBW":
            return 100;
      case "UmbuchungMinusBW_V":
            return 101;
      case "UmbuchungMinusBW_Diff":
            return 102;
      case "AbschreibungBW":
            return 103;
      case "AbschreibungBW_V":
            return 104;
      case "AbschreibungBW_Diff":
            return 105;
      case "AbschreibungBWTeilwert":
            return 106;
      case "AbschreibungBWTeilwert_V":
            return 107;
      case "AbschreibungBWTeilwert_Diff":
            return 108;
      case "AbschreibungBWSumme":
            return 109;
      case "AbschreibungBWSumme_V":
            return 110;
      case "AbschreibungBWSumme_Diff":
            return 111;
      case "ZuschreibungBW":
            return 112;
      case "ZuschreibungBW_V":
            return 113;
      case "ZuschreibungBW_Diff":
            return 114;
      case "StandWjBegSoPo":
            return 115;
      case "StandWjBegSoPo_V":
            return 116;
      case "StandWjBegSoPo_Diff":
            return 117;
      case "ZugangAbschrSoAfa":
            return 118;
      case "ZugangAbschrSoAfa_V":
            return 119;
      case "ZugangAbschrSoAfa_Diff":
            return 120;
      case "AbgangSoPo":
            return 121;
      case "AbgangSoPo_V":
            return 122;
      case "AbgangSoPo_Diff":
            return 123;
      case "UmbuchungPlusSoPo":
            return 124;
      case "UmbuchungPlusSoPo_V":
            return 125;
      case "UmbuchungPlusSoPo_Diff":
            return 126;
      case "UmbuchungMinusSoPo":
            return 127;
      case "UmbuchungMinusSoPo_V":
            return 128;
      case "UmbuchungMinusSoPo_Diff":
            return 129;
      case "AbschreibungSoPoAufl":
            return 130;
      case "AbschreibungSoPoAufl_V":
            return 131;
      case "AbschreibungSoPoAufl_Diff":
            return 132;
      case "ZuschreibungSoPo":
            return 133;
      case "ZuschreibungSoPo_V":
            return 134;
      case "ZuschreibungSoPo_Diff":
            return 135;
      case "StandWjEndSoPo":
            return 136;
      case "StandWjEndSoPo_V":
            return 137;
      case "StandWjEndSoPo_Diff":
            return 138;
      case "StandWjEndBW":
            return 139;
      case "StandWjEndBW_V":
            return 140;
      case "StandWjEndBW_Diff":
            return 141;
      case "AfaRestProz":
            return 142;
      case "AfaRestProz_V":
            return 143;
      case "AbschreibungBWSoAfa":
            return 144;
      case "AbschreibungBWSoAfa_V":
            return 145;
      case "AbschreibungBWSoAfa_Diff":
            return 146;
      case "ZugangSoPoSumme":
            return 147;
      case "ZugangSoPoSumme_V":
            return 148;
      case "ZugangSoPoSumme_Diff":
            return 149;
      case "UmbuchKontoPlusAhk":
            return 150;
      case "UmbuchKontoPlusAhk_V":
            return 151;
      case "UmbuchKontoPlusAhk_Diff":
            return 152;
      // Only this exact spelling returns 153; "UmbuchKontoPlusBW" reaches the end of the switch.
      // The UmbuchungPlusBW case above, by contrast, requires the upper-case W.
      case "UmbuchKontoPlusBw":
            return 153;
      case "UmbuchKontoPlusBw_V":
            return 154;
      case "UmbuchKontoPlusBw_Diff":
            return 155;
      case "UmbuchKontoMinusAhk":
            return 156;
      case "UmbuchKontoMinusAhk_V":
            return 157;
      case "UmbuchKontoMinusAhk_Diff":
            return 158;
      case "UmbuchKontoMinusBw":
            return 159;
      case "UmbuchKontoMinusBw_V":
            return 160;
      case "UmbuchKontoMinusBw_Diff":
            return 161;
      case "DatumBisAnzeige":
            return 162;
      case "DatumBisAnzeige_V":
            return 163;
      case "SimAnzeige":
            return 164;
      case "SimAnzeige_V":
            return 165;
      case "ZuschreibungAhk":
            return 166;
      case "ZuschreibungAhk_V":
            return 167;
      case "ZuschreibungAhk_Diff":
            return 168;
      case "ZuschreibungNAAbschr":
            return 169;
      case "ZuschreibungNAAbschr_V":
            return 170;
      case "ZuschreibungNAAbschr_Diff":
            return 171;
      case "ZuschreibungNAAhk":
            return 172;
      case "ZuschreibungNAAhk_V":
            return 173;
      case "ZuschreibungNAAhk_Diff":
            return 174;
      case "ZuschreibungNABw":
            return 175;
      case "ZuschreibungNABw_V":
            return 176;
      case "ZuschreibungNABw_Diff":
            return 177;
      case "ZuschreibungNASoPo":
            return 178;
      case "ZuschreibungNASoPo_V":
            return 179;
      case "ZuschreibungNASoPo_Diff":
            return 180;
      case "ZugangAhkSumme":
            return 181;
      case "ZugangAhkSumme_V":
            return 182;
      case "ZugangAhkSumme_Diff":
            return 183;
      case "KumulierteAbschr":
            return 184;
      case "KumulierteAbschr_V":
            return 185;
      case "KumulierteAbschr_Diff":
            return 186;
      case "ZuschrAhkSumme":
            return 187;
      case "ZuschrAhkSumme_V":
            return 188;
      case "ZuschrAhkSumme_Diff":
            return 189;
      case "ZuschrBwSumme":
            return 190;
      case "ZuschrBwSumme_V":
            return 191;
      case "ZuschrBwSumme_Diff":
            return 192;
      case "ZuschrSopoSumme":
            return 193;
      case "ZuschrSopoSumme_V":
            return 194;
      case "ZuschrSopoSumme_Diff":
            return 195;
      case "ZuschrAbschrSumme":
            return 196;
      case "ZuschrAbschrSumme_V":
            return 197;
      case "ZuschrAbschrSumme_Diff":
            return 198;
      case "ZugAbschrKum":
            return 199;
      case "ZugAbschrKum_V":
            return 200;
      case "ZugAbschrKum_Diff":
            return 201;
      case "ZugAbschrSumKum":
            return 202;
      case "ZugAbschrSumKum_V":
            return 203;
      case "ZugAbschrSumKum_Diff":
            return 204;
      case "KalkZinsBetrag":
            return 205;
      case "KalkZinsBetrag_V":
            return 206;
      case "KalkZinsBetrag_Diff":
            return 207;
      case "KalkZins":
            return 208;
      case "KalkZins_V":
            return 209;
      case "KostXPlusAhk":
            return 210;
      case "KostXPlusAhk_V":
            return 211;
      case "KostXPlusAhk_Diff":
            return 212;
      case "KostXPlusAbschreibung":
            return 213;
      case "KostXPlusAbschreibung_V":
            return 214;
      case "KostXPlusAbschreibung_Diff":
            return 215;
      case "KostXPlusBw":
            return 216;
      case "KostXPlusBw_V":
            return 217;
      case "KostXPlusBw_Diff":
            return 218;
      case "KostXPlusSopo":
            return 219;
      case "KostXPlusSopo_V":
            return 220;
      case "KostXPlusSopo_Diff":
            return 221;
      case "KostXMinusAhk":
            return 222;
      case "KostXMinusAhk_V":
            return 223;
      case "KostXMinusAhk_Diff":
            return 224;
      case "KostXMinusAbschreibung":
            return 225;
      case "KostXMinusAbschreibung_V":
            return 226;
      case "KostXMinusAbschreibung_Diff":
            return 227;
      case "KostXMinusBw":
            return 228;
      case "KostXMinusBw_V":
            return 229;
      case "KostXMinusBw_Diff":
            return 230;
      case "KostXMinusSopo":
            return 231;
      case "KostXMinusSopo_V":
            return 232;
      case "KostXMinusSopo_Diff":
            return 233;
      // From here the returned numbers continue without gaps to 254. Across the whole switch,
      // every number from 0 to 254 is returned by exactly one case, which is what makes
      // NameFromIndex its inverse.
      case "InstanzId":
            return 234;
      case "InvSuTyp_V":
            return 235;
      case "GueltigAb_V":
            return 236;
      case "GueltigBis_V":
            return 237;
      // Returns 238, and the case after it, for KontoNr_V, returns 239. KontoNr is the only column
      // whose _H and _V cases sit together here; KstNr, KtrNr and FilialNr have their _V cases
      // near the top.
      case "KontoNr_H":
            return 238;
      case "KontoNr_V":
            return 239;
      case "KstNr_H":
            return 240;
      case "KtrNr_H":
            return 241;
      case "FilialNr_H":
            return 242;
      case "UstObjekt":
            return 243;
      case "UstObjekt_V":
            return 244;
      case "FlagAfaRech":
            return 245;
      case "FlagAfaRech_V":
            return 246;
      case "FlagFilialUmbu":
            return 247;
      case "FlagFilialUmbu_V":
            return 248;
      case "FlagKontoUmb":
            return 249;
      case "FlagKontoUmb_V":
            return 250;
      case "FlagKstUmbu":
            return 251;
      case "FlagKstUmbu_V":
            return 252;
      case "FlagKtrUmbu":
            return 253;
      case "FlagKtrUmbu_V":
            return 254;
      }
      // Reached when no case matched, including for null input. Passing -1 on to NameFromIndex
      // yields null, and using it as an array index throws IndexOutOfRangeException.
      return -1;
    }

    /// <summary>
    /// Inverse of IndexFromName: for each position 0 to 254 it returns the string equal to the
    /// matching Properties constant. For any other int, negative or 255 and above, it returns null.
    /// Because both switches cover the same 255 pairs, NameFromIndex(IndexFromName(s)) returns s
    /// for every column name s, and IndexFromName(NameFromIndex(i)) returns i for every valid i.
    /// Example: NameFromIndex(160) returns "UmbuchKontoMinusBw_V", and IndexFromName of that string
    /// returns 160.
    /// </summary>
    public static string NameFromIndex(Int32 propertyIndex)
    {
       // No range check precedes the switch, so an out-of-range index is handled only by falling
       // out of it to the final return.
       Int32 lookupValue = propertyIndex;
       // The case labels are the dense integers 0 to 254, a shape a switch can compile to a jump
       // table, so lookup time does not depend on which index is asked for.
       switch (lookupValue)
        {
      // The returned literals repeat the Properties values character for character. A typo in one
      // of them would yield a name IndexFromName does not recognise, breaking the round trip for
      // that single position only.
      case 0:
            return "Schritt";
      case 1:
            return "ConnectionId";
      case 2:
            return "MdtId";
      case 3:
            return "Bereich";
      case 4:
            return "Bereich_V";
      case 5:
            return "Bereichsname";
      case 6:
            return "Bereichsname_V";
      case 7:
            return "WgId";
      case 8:
            return "GueltigAb";
      case 9:
            return "InvSuTyp";
      case 10:
            return "GueltigBis";
      case 11:
            return "WjId";
      case 12:
            return "FilialNr";
      case 13:
            return "FilialNr_V";
      case 14:
            return "KontoNr";
      case 15:
            return "KstNr";
      case 16:
            return "KstNr_V";
      case 17:
            return "KtrNr";
      case 18:
            return "KtrNr_V";
      case 19:
            return "InventarNr";
      case 20:
            return "InventarNr_V";
      case 21:
            return "InventarBez";
      case 22:
            return "InventarBez_V";
      case 23:
            return "AfaArt";
      case 24:
            return "AfaArtText";
      case 25:
            return "AfaArt_V";
      case 26:
            return "AfaArtText_V";
      case 27:
            return "AfaAusweis";
      case 28:
            return "AfaAusweis_V";
      case 29:
            return "AfaProz";
      case 30:
            return "AfaProz_V";
      case 31:
            return "AhkDatum";
      case 32:
            return "AhkDatum_V";
      case 33:
            return "GesNd";
      case 34:
            return "GesNd_V";
      case 35:
            return "GesRestNd";
      case 36:
            return "GesRestNd_V";
      case 37:
            return "AbgangAbschr";
      case 38:
            return "AbgangAbschr_V";
      case 39:
            return "AbgangAbschr_Diff";
      case 40:
            return "StandWjBegAhk";
      case 41:
            return "StandWjBegAhk_V";
      case 42:
            return "StandWjBegAhk_Diff";
      case 43:
            return "AbgangAhk";
      case 44:
            return "AbgangAhk_V";
      case 45:
            return "AbgangAhk_Diff";
      case 46:
            return "ZugangAhk";
      case 47:
            return "ZugangAhk_V";
      case 48:
            return "ZugangAhk_Diff";
      case 49:
            return "UmbuchungPlusAhk";
      case 50:
            return "UmbuchungPlusAhk_V";
      case 51:
            return "UmbuchungPlusAhk_Diff";
      case 52:
            return "UmbuchungMinusAhk";
      case 53:
            return "UmbuchungMinusAhk_V";
      case 54:
            return "UmbuchungMinusAhk_Diff";
      case 55:
            return "StandWjEndAhk";
      case 56:
            return "StandWjEndAhk_V";
      case 57:
            return "StandWjEndAhk_Diff";
      case 58:
            return "StandWjBegAbschr";
      case 59:
            return "StandWjBegAbschr_V";
      case 60:
            return "StandWjBegAbschr_Diff";
      case 61:
            return "ZugangAbschr";
      case 62:
            return "ZugangAbschr_V";
      case 63:
            return "ZugangAbschr_Diff";
      case 64:
            return "ZugangAbschrTeilwert";
      case 65:
            return "ZugangAbschrTeilwert_V";
      case 66:
            return "ZugangAbschrTeilwert_Diff";
      case 67:
            return "ZugangSoPo";
      case 68:
            return "ZugangSoPo_V";
      case 69:
            return "ZugangSoPo_Diff";
      case 70:
            return "ZugangAbschrAhkAbzug";
      case 71:
            return "ZugangAbschrAhkAbzug_V";
      case 72:
            return "ZugangAbschrAhkAbzug_Diff";
      case 73:
            return "ZugangAbschrSumme";
      case 74:
            return "ZugangAbschrSumme_V";
      case 75:
            return "ZugangAbschrSumme_Diff";
      case 76:
            return "UmbuchungPlusAbschr";
      case 77:
            return "UmbuchungPlusAbschr_V";
      case 78:
            return "UmbuchungPlusAbschr_Diff";
      case 79:
            return "UmbuchungMinusAbschr";
      case 80:
            return "UmbuchungMinusAbschr_V";
      case 81:
            return "UmbuchungMinusAbschr_Diff";
      case 82:
            return "ZuschreibungAbschr";
      case 83:
            return "ZuschreibungAbschr_V";
      case 84:
            return "ZuschreibungAbschr_Diff";
      case 85:
            return "StandWjEndAbschr";
      case 86:
            return "StandWjEndAbschr_V";
      case 87:
            return "StandWjEndAbschr_Diff";
      case 88:
            return "StandWjBegBW";
      case 89:
            return "StandWjBegBW_V";
      case 90:
            return "StandWjBegBW_Diff";
      case 91:
            return "ZugangBW";
      case 92:
            return "ZugangBW_V";
      case 93:
            return "ZugangBW_Diff";
      case 94:
            return "AbgangBW";
      case 95:
            return "AbgangBW_V";
      case 96:
            return "AbgangBW_Diff";
      case 97:
            return "UmbuchungPlusBW";
      case 98:
            return "UmbuchungPlusBW_V";
      case 99:
            return "UmbuchungPlusBW_Diff";
      case 100:
            return "UmbuchungMinusBW";
      case 101:
            return "UmbuchungMinusBW_V";
      case 102:
            return "UmbuchungMinusBW_Diff";
      case 103:
            return "AbschreibungBW";
      case 104:
            return "AbschreibungBW_V";
      case 105:
            return "AbschreibungBW_Diff";
      case 106:
            return "AbschreibungBWTeilwert";
      case 107:
            return "AbschreibungBWTeilwert_V";
      case 108:
            return "AbschreibungBWTeilwert_Diff";
      case 109:
            return "AbschreibungBWSumme";
      case 110:
            return "AbschreibungBWSumme_V";
      case 111:
            return "AbschreibungBWSumme_Diff";
      case 112:
            return "ZuschreibungBW";
      case 113:
            return "ZuschreibungBW_V";
      case 114:
            return "ZuschreibungBW_Diff";
      case 115:
            return "StandWjBegSoPo";
      case 116:
            return "StandWjBegSoPo_V";
      case 117:
            return "StandWjBegSoPo_Diff";
      case 118:
            return "ZugangAbschrSoAfa";
      case 119:
            return "ZugangAbschrSoAfa_V";
      case 120:
            return "ZugangAbschrSoAfa_Diff";
      case 121:
            return "AbgangSoPo";
      case 122:
            return "AbgangSoPo_V";
      case 123:
            return "AbgangSoPo_Diff";
      case 124:
            return "UmbuchungPlusSoPo";
      case 125:
            return "UmbuchungPlusSoPo_V";
      case 126:
            return "UmbuchungPlusSoPo_Diff";
      case 127:
            return "UmbuchungMinusSoPo";
      case 128:
            return "UmbuchungMinusSoPo_V";
      case 129:
            return "UmbuchungMinusSoPo_Diff";
      case 130:
            return "AbschreibungSoPoAufl";
      case 131:
            return "AbschreibungSoPoAufl_V";
      case 132:
            return "AbschreibungSoPoAufl_Diff";
      case 133:
            return "ZuschreibungSoPo";
      case 134:
            return "ZuschreibungSoPo_V";
      case 135:
            return "ZuschreibungSoPo_Diff";
      case 136:
            return "StandWjEndSoPo";
      case 137:
            return "StandWjEndSoPo_V";
      case 138:
            return "StandWjEndSoPo_Diff";
      // Position 139 yields StandWjEndBW, so a loop from 88 to 114 over NameFromIndex lists the
      // other BW triples but not this one.
      case 139:
            return "StandWjEndBW";
      case 140:
            return "StandWjEndBW_V";
      case 141:
            return "StandWjEndBW_Diff";
      case 142:
            return "AfaRestProz";
      case 143:
            return "AfaRestProz_V";
      case 144:
            return "AbschreibungBWSoAfa";
      case 145:
            return "AbschreibungBWSoAfa_V";
      case 146:
            return "AbschreibungBWSoAfa_Diff";
      case 147:
            return "ZugangSoPoSumme";
      case 148:
            return "ZugangSoPoSumme_V";
      case 149:
            return "ZugangSoPoSumme_Diff";
      case 150:
            return "UmbuchKontoPlusAhk";
      case 151:
            return "UmbuchKontoPlusAhk_V";
      case 152:
            return "UmbuchKontoPlusAhk_Diff";
      case 153:
            return "UmbuchKontoPlusBw";
      case 154:
            return "UmbuchKontoPlusBw_V";
      case 155:
            return "UmbuchKontoPlusBw_Diff";
      case 156:
            return "UmbuchKontoMinusAhk";
      case 157:
            return "UmbuchKontoMinusAhk_V";
      case 158:
            return "UmbuchKontoMinusAhk_Diff";
      case 159:
            return "UmbuchKontoMinusBw";
      case 160:
            return "UmbuchKontoMinusBw_V";
      case 161:
            return "UmbuchKontoMinusBw_Diff";
      case 162:
            return "DatumBisAnzeige";
      case 163:
            return "DatumBisAnzeige_V";
      case 164:
            return "SimAnzeige";
      case 165:
            return "SimAnzeige_V";
      case 166:
            return "ZuschreibungAhk";
      case 167:
            return "ZuschreibungAhk_V";
      case 168:
            return "ZuschreibungAhk_Diff";
      case 169:
            return "ZuschreibungNAAbschr";
      case 170:
            return "ZuschreibungNAAbschr_V";
      case 171:
            return "ZuschreibungNAAbschr_Diff";
      case 172:
            return "ZuschreibungNAAhk";
      case 173:
            return "ZuschreibungNAAhk_V";
      case 174:
            return "ZuschreibungNAAhk_Diff";
      case 175:
            return "ZuschreibungNABw";
      case 176:
            return "ZuschreibungNABw_V";
      case 177:
            return "ZuschreibungNABw_Diff";
      case 178:
            return "ZuschreibungNASoPo";
      case 179:
            return "ZuschreibungNASoPo_V";
      case 180:
            return "ZuschreibungNASoPo_Diff";
      case 181:
            return "ZugangAhkSumme";
      case 182:
            return "ZugangAhkSumme_V";
      case 183:
            return "ZugangAhkSumme_Diff";
      case 184:
            return "KumulierteAbschr";
      case 185:
            return "KumulierteAbschr_V";
      case 186:
            return "KumulierteAbschr_Diff";
      case 187:
            return "ZuschrAhkSumme";
      case 188:
            return "ZuschrAhkSumme_V";
      case 189:
            return "ZuschrAhkSumme_Diff";
      case 190:
            return "ZuschrBwSumme";
      case 191:
            return "ZuschrBwSumme_V";
      case 192:
            return "ZuschrBwSumme_Diff";
      case 193:
            return "ZuschrSopoSumme";
      case 194:
            return "ZuschrSopoSumme_V";
      case 195:
            return "ZuschrSopoSumme_Diff";
      case 196:
            return "ZuschrAbschrSumme";
      case 197:
            return "ZuschrAbschrSumme_V";
      case 198:
            return "ZuschrAbschrSumme_Diff";
      case 199:
            return "ZugAbschrKum";
      case 200:
            return "ZugAbschrKum_V";
      case 201:
            return "ZugAbschrKum_Diff";
      case 202:
            return "ZugAbschrSumKum";
      case 203:
            return "ZugAbschrSumKum_V";
      case 204:
            return "ZugAbschrSumKum_Diff";
      case 205:
            return "KalkZinsBetrag";
      case 206:
            return "KalkZinsBetrag_V";
      case 207:
            return "KalkZinsBetrag_Diff";
      case 208:
            return "KalkZins";
      case 209:
            return "KalkZins_V";
      case 210:
            return "KostXPlusAhk";
      case 211:
            return "KostXPlusAhk_V";
      case 212:
            return "KostXPlusAhk_Diff";
      case 213:
            return "KostXPlusAbschreibung";
      case 214:
            return "KostXPlusAbschreibung_V";
      case 215:
            return "KostXPlusAbschreibung_Diff";
      case 216:
            return "KostXPlusBw";
      case 217:
            return "KostXPlusBw_V";
      case 218:
            return "KostXPlusBw_Diff";
      case 219:
            return "KostXPlusSopo";
      case 220:
            return "KostXPlusSopo_V";
      case 221:
            return "KostXPlusSopo_Diff";
      case 222:
            return "KostXMinusAhk";
      case 223:
            return "KostXMinusAhk_V";
      case 224:
            return "KostXMinusAhk_Diff";
      case 225:
            return "KostXMinusAbschreibung";
      case 226:
            return "KostXMinusAbschreibung_V";
      case 227:
            return "KostXMinusAbschreibung_Diff";
      case 228:
            return "KostXMinusBw";
      case 229:
            return "KostXMinusBw_V";
      case 230:
            return "KostXMinusBw_Diff";
      case 231:
            return "KostXMinusSopo";
      case 232:
            return "KostXMinusSopo_V";
      case 233:
            return "KostXMinusSopo_Diff";
      // Indices 234 to 254 return the columns placed after the long triple sequence. A loop from 0
      // that runs while NameFromIndex(i) is not null visits all 255 columns and stops at 255, the
      // first index that returns null.
      case 234:
            return "InstanzId";
      case 235:
            return "InvSuTyp_V";
      case 236:
            return "GueltigAb_V";
      case 237:
            return "GueltigBis_V";
      case 238:
            return "KontoNr_H";
      case 239:
            return "KontoNr_V";
      case 240:
            return "KstNr_H";
      case 241:
            return "KtrNr_H";
      case 242:
            return "FilialNr_H";
      case 243:
            return "UstObjekt";
      case 244:
            return "UstObjekt_V";
      case 245:
            return "FlagAfaRech";
      case 246:
            return "FlagAfaRech_V";
      case 247:
            return "FlagFilialUmbu";
      case 248:
            return "FlagFilialUmbu_V";
      case 249:
            return "FlagKontoUmb";
      case 250:
            return "FlagKontoUmb_V";
      case 251:
            return "FlagKstUmbu";
      case 252:
            return "FlagKstUmbu_V";
      case 253:
            return "FlagKtrUmbu";
      case 254:
            return "FlagKtrUmbu_V";
      }
      // Returned for every index outside 0 to 254, so callers must test the result for null before
      // calling string methods on it. Otherwise the call throws NullReferenceException.
      return null;
    }
  }
    #endregion // Datenbereichs-Enum AnlAUSW_InventarSummenTemp

}
