using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.MicroKernel;
using Torderel.Framework.Interface;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// SmartDataObject class
    /// AnlInventarSummenKonsTemp DataObject.
    /// </summary>
    [DBInfo(Alias = "AnlInventarSummenKonsTemp")]
    [GeneratedCode("Cockpit", "")]
    [TypeDescriptionProvider(typeof(AnlInventarSummenKonsTempSmart.AnlInventarSummenKonsTempSmartTypeDescriptionProvider))]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    [global::System.SerializableAttribute()]
    public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject
    {
                #region implements IAnlInventarSummenKonsTemp
	public int ConnectionId { get; set; }
	public int InstanzId { get; set; }
	public int MdtId { get; set; }
	public int KonsMdtId { get; set; }
	public short Bereich { get; set; }
	public int WgId { get; set; }
	public DateTime GueltigAb { get; set; }
	public short InvSuTyp { get; set; }
	public DateTime GueltigBis { get; set; }
	public short WjId { get; set; }
	public Nullable<int> Berater { get; set; }
	public Nullable<int> Mandant { get; set; }
	public string Name { get; set; }
	public Nullable<int> FilialNr { get; set; }
	public Nullable<int> KontoNr { get; set; }
	public string KstNr { get; set; }
	public string KtrNr { get; set; }
	public Nullable<int> GesRestNd { get; set; }
	public Nullable<decimal> AbgangAbschr { get; set; }
	public Nullable<decimal> StandWjBegAhk { get; set; }
	public Nullable<decimal> AbgangAhk { get; set; }
	public Nullable<decimal> ZugangAhk { get; set; }
	public Nullable<decimal> UmbuchungPlusAhk { get; set; }
	public Nullable<decimal> UmbuchungMinusAhk { get; set; }
	public Nullable<decimal> StandWjEndAhk { get; set; }
	public Nullable<decimal> StandWjBegAbschr { get; set; }
	public Nullable<decimal> ZugangAbschr { get; set; }
	public Nullable<decimal> ZugangAbschrTeilwert { get; set; }
	public Nullable<decimal> ZugangSoPo { get; set; }
	public Nullable<decimal> ZugangAbschrAhkAbzug { get; set; }
	public Nullable<decimal> ZugangAbschrSumme { get; set; }
	public Nullable<decimal> UmbuchungPlusAbschr { get; set; }
	public Nullable<decimal> UmbuchungMinusAbschr { get; set; }
	public Nullable<decimal> ZuschreibungAbschr { get; set; }
	public Nullable<decimal> StandWjEndAbschr { get; set; }
	public Nullable<decimal> StandWjBegBW { get; set; }
	public Nullable<decimal> ZugangBW { get; set; }
	public Nullable<decimal> AbgangBW { get; set; }
	public Nullable<decimal> UmbuchungPlusBW { get; set; }
	public Nullable<decimal> UmbuchungMinusBW { get; set; }
	public Nullable<decimal> AbschreibungBW { get; set; }
	public Nullable<decimal> AbschreibungBWTeilwert { get; set; }
	public Nullable<decimal> AbschreibungBWSumme { get; set; }
	public Nullable<decimal> ZuschreibungBW { get; set; }
	public Nullable<decimal> StandWjBegSoPo { get; set; }
	public Nullable<decimal> ZugangAbschrSoAfa { get; set; }
	public Nullable<decimal> AbgangSoPo { get; set; }
	public Nullable<decimal> UmbuchungPlusSoPo { get; set; }
	public Nullable<decimal> UmbuchungMinusSoPo { get; set; }
	public Nullable<decimal> AbschreibungSoPoAufl { get; set; }
	public Nullable<decimal> ZuschreibungSoPo { get; set; }
	public Nullable<decimal> StandWjEndSoPo { get; set; }
	public Nullable<decimal> StandWjEndBW { get; set; }
	public Nullable<decimal> AfaRestProz { get; set; }
	public Nullable<decimal> AbschreibungBWSoAfa { get; set; }
	public Nullable<decimal> ZugangSoPoSumme { get; set; }
	public Nullable<decimal> UmbuchKontoPlusAhk { get; set; }
	public Nullable<decimal> UmbuchKontoPlusBw { get; set; }
	public Nullable<decimal> UmbuchKontoMinusAhk { get; set; }
	public Nullable<decimal> UmbuchKontoMinusBw { get; set; }
	public Nullable<DateTime> DatumBisAnzeige { get; set; }
	public Nullable<char> SimAnzeige { get; set; }
	public Nullable<decimal> ZuschreibungAhk { get; set; }
	public Nullable<decimal> ZuschreibungNAAbschr { get; set; }
	public Nullable<decimal> ZuschreibungNAAhk { get; set; }
	public Nullable<decimal> ZuschreibungNABw { get; set; }
	public Nullable<decimal> ZuschreibungNASoPo { get; set; }
	public Nullable<decimal> ZugangAhkSumme { get; set; }
	public Nullable<decimal> KumulierteAbschr { get; set; }
	public Nullable<decimal> ZuschrAhkSumme { get; set; }
	public Nullable<decimal> ZuschrBwSumme { get; set; }
	public Nullable<decimal> ZuschrSopoSumme { get; set; }
	public Nullable<decimal> ZuschrAbschrSumme { get; set; }
	public Nullable<decimal> ZugAbschrKum { get; set; }
	public Nullable<decimal> ZugAbschrSumKum { get; set; }
	public Nullable<decimal> KalkZinsBetrag { get; set; }
	public Nullable<decimal> KalkZins { get; set; }
	public Nullable<decimal> KostXPlusAhk { get; set; }
	public Nullable<decimal> KostXPlusAbschreibung { get; set; }
	public Nullable<decimal> KostXPlusBw { get; set; }
	public Nullable<decimal> KostXPlusSopo { get; set; }
	public Nullable<decimal> KostXMinusAhk { get; set; }
	public Nullable<decimal> KostXMinusAbschreibung { get; set; }
	public Nullable<decimal> KostXMinusBw { get; set; }
	public Nullable<decimal> KostXMinusSopo { get; set; }
	public short KonsWjId { get; set; }
		#endregion

		#region static method Copy
		public static void Copy(IAnlInventarSummenKonsTemp dest, IAnlInventarSummenKonsTemp src)
		{
			dest.ConnectionId = src.ConnectionId;
			dest.InstanzId = src.InstanzId;
			dest.MdtId = src.MdtId;
			dest.KonsMdtId = src.KonsMdtId;
			dest.Bereich = src.Bereich;
			dest.WgId = src.WgId;
			dest.GueltigAb = src.GueltigAb;
			dest.InvSuTyp = src.InvSuTyp;
			dest.GueltigBis = src.GueltigBis;
			dest.WjId = src.WjId;
			dest.Berater = src.Berater;
			dest.Mandant = src.Mandant;
			dest.Name = src.Name;
			dest.FilialNr = src.FilialNr;
			dest.KontoNr = src.KontoNr;
			dest.KstNr = src.KstNr;
			dest.KtrNr = src.KtrNr;
			dest.GesRestNd = src.GesRestNd;
			dest.AbgangAbschr = src.AbgangAbschr;
			dest.StandWjBegAhk = src.StandWjBegAhk;
			dest.AbgangAhk = src.AbgangAhk;
			dest.ZugangAhk = src.ZugangAhk;
			dest.UmbuchungPlusAhk = src.UmbuchungPlusAhk;
			dest.UmbuchungMinusAhk = src.UmbuchungMinusAhk;
			dest.StandWjEndAhk = src.StandWjEndAhk;
			dest.StandWjBegAbschr = src.StandWjBegAbschr;
			dest.ZugangAbschr = src.ZugangAbschr;
			dest.ZugangAbschrTeilwert = src.ZugangAbschrTeilwert;
			dest.ZugangSoPo = src.ZugangSoPo;
			dest.ZugangAbschrAhkAbzug = src.ZugangAbschrAhkAbzug;
			dest.ZugangAbschrSumme = src.ZugangAbschrSumme;
			dest.UmbuchungPlusAbschr = src.UmbuchungPlusAbschr;
			dest.UmbuchungMinusAbschr = src.UmbuchungMinusAbschr;
			dest.ZuschreibungAbschr = src.ZuschreibungAbschr;
			dest.StandWjEndAbschr = src.StandWjEndAbschr;
			dest.StandWjBegBW = src.StandWjBegBW;
			dest.ZugangBW = src.ZugangBW;
			dest.AbgangBW = src.AbgangBW;
			dest.UmbuchungPlusBW = src.UmbuchungPlusBW;
			dest.UmbuchungMinusBW = src.UmbuchungMinusBW;
			dest.AbschreibungBW = src.AbschreibungBW;
			dest.AbschreibungBWTeilwert = src.AbschreibungBWTeilwert;
			dest.AbschreibungBWSumme = src.AbschreibungBWSumme;
			dest.ZuschreibungBW = src.ZuschreibungBW;
			dest.StandWjBegSoPo = src.StandWjBegSoPo;
			dest.ZugangAbschrSoAfa = src.ZugangAbschrSoAfa;
			dest.AbgangSoPo = src.AbgangSoPo;
			dest.UmbuchungPlusSoPo = src.UmbuchungPlusSoPo;
			dest.UmbuchungMinusSoPo = src.UmbuchungMinusSoPo;
			dest.AbschreibungSoPoAufl = src.AbschreibungSoPoAufl;
			dest.ZuschreibungSoPo = src.ZuschreibungSoPo;
			dest.StandWjEndSoPo = src.StandWjEndSoPo;
			dest.StandWjEndBW = src.StandWjEndBW;
			dest.AfaRestProz = src.AfaRestProz;
			dest.AbschreibungBWSoAfa = src.AbschreibungBWSoAfa;
			dest.ZugangSoPoSumme = src.ZugangSoPoSumme;
			dest.UmbuchKontoPlusAhk = src.UmbuchKontoPlusAhk;
			dest.UmbuchKontoPlusBw = src.UmbuchKontoPlusBw;
			dest.UmbuchKontoMinusAhk = src.UmbuchKontoMinusAhk;
			dest.UmbuchKontoMinusBw = src.UmbuchKontoMinusBw;
			dest.DatumBisAnzeige = src.DatumBisAnzeige;
			dest.SimAnzeige = src.SimAnzeige;
			dest.ZuschreibungAhk = src.ZuschreibungAhk;
			dest.ZuschreibungNAAbschr = src.ZuschreibungNAAbschr;
			dest.ZuschreibungNAAhk = src.ZuschreibungNAAhk;
			dest.ZuschreibungNABw = src.ZuschreibungNABw;
			dest.ZuschreibungNASoPo = src.ZuschreibungNASoPo;
			dest.ZugangAhkSumme = src.ZugangAhkSumme;
			dest.KumulierteAbschr = src.KumulierteAbschr;
			dest.ZuschrAhkSumme = src.ZuschrAhkSumme;
			dest.ZuschrBwSumme = src.ZuschrBwSumme;
			dest.ZuschrSopoSumme = src.ZuschrSopoSumme;
			dest.ZuschrAbschrSumme = src.ZuschrAbschrSumme;
			dest.ZugAbschrKum = src.ZugAbschrKum;
			dest.ZugAbschrSumKum = src.ZugAbschrSumKum;
			dest.KalkZinsBetrag = src.KalkZinsBetrag;
			dest.KalkZins = src.KalkZins;
			dest.KostXPlusAhk = src.KostXPlusAhk;
			dest.KostXPlusAbschreibung = src.KostXPlusAbschreibung;
			dest.KostXPlusBw = src.KostXPlusBw;
			dest.KostXPlusSopo = src.KostXPlusSopo;
			dest.KostXMinusAhk = src.KostXMinusAhk;
			dest.KostXMinusAbschreibung = src.KostXMinusAbschreibung;
			dest.KostXMinusBw = src.KostXMinusBw;
			dest.KostXMinusSopo = src.KostXMinusSopo;
			dest.KonsWjId = src.KonsWjId;
		}

		#endregion

          #region GetComparer

          public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlInventarSummenKonsTemp
		{          
			return new AnlInventarSummenKonsTempComparer<T>(sortFields);
		}
          #endregion
    }
}
