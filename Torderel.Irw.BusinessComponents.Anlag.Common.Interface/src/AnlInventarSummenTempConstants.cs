namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using System.CodeDom.Compiler;
	using System;

	/// <summary>
	/// Typ: AnlInventarSummenTemp
	/// </summary>
	[GeneratedCode("Cockpit","")]
	public struct AnlInventarSummenTempConstants
	{
		/// <summary>
		/// Typename
		/// </summary>
		public const string TypeName = "AnlInventarSummenTemp";
		/// <summary>
		/// Namensstruktur mit Datenbankfeld Konstanten
		/// </summary>
		public struct Properties
		{
			/// <summary>
			/// MdtId
			/// </summary>
			public const string MdtId = "MdtId";
			/// <summary>
			/// Bereich
			/// </summary>
			public const string Bereich = "Bereich";
			/// <summary>
			/// WgId
			/// </summary>
			public const string WgId = "WgId";
			/// <summary>
			/// GueltigAb
			/// </summary>
			public const string GueltigAb = "GueltigAb";
			/// <summary>
			/// InvSuTyp
			/// </summary>
			public const string InvSuTyp = "InvSuTyp";
			/// <summary>
			/// GueltigBis
			/// </summary>
			public const string GueltigBis = "GueltigBis";
			/// <summary>
			/// WjId
			/// </summary>
			public const string WjId = "WjId";
			/// <summary>
			/// FilialNr
			/// </summary>
			public const string FilialNr = "FilialNr";
			/// <summary>
			/// KontoNr
			/// </summary>
			public const string KontoNr = "KontoNr";
			/// <summary>
			/// KstNr
			/// </summary>
			public const string KstNr = "KstNr";
			/// <summary>
			/// KtrNr
			/// </summary>
			public const string KtrNr = "KtrNr";
			/// <summary>
			/// GesRestNd
			/// </summary>
			public const string GesRestNd = "GesRestNd";
			/// <summary>
			/// AbgangAbschr
			/// </summary>
			public const string AbgangAbschr = "AbgangAbschr";
			/// <summary>
			/// StandWjBegAhk
			/// </summary>
			public const string StandWjBegAhk = "StandWjBegAhk";
			/// <summary>
			/// AbgangAhk
			/// </summary>
			public const string AbgangAhk = "AbgangAhk";
			/// <summary>
			/// ZugangAhk
			/// </summary>
			public const string ZugangAhk = "ZugangAhk";
			/// <summary>
			/// UmbuchungPlusAhk
			/// </summary>
			public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";
			/// <summary>
			/// UmbuchungMinusAhk
			/// </summary>
			public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";
			/// <summary>
			/// StandWjEndAhk
			/// </summary>
			public const string StandWjEndAhk = "StandWjEndAhk";
			/// <summary>
			/// StandWjBegAbschr
			/// </summary>
			public const string StandWjBegAbschr = "StandWjBegAbschr";
			/// <summary>
			/// ZugangAbschr
			/// </summary>
			public const string ZugangAbschr = "ZugangAbschr";
			/// <summary>
			/// ZugangAbschrTeilwert
			/// </summary>
			public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";
			/// <summary>
			/// ZugangSoPo
			/// </summary>
			public const string ZugangSoPo = "ZugangSoPo";
			/// <summary>
			/// ZugangAbschrAhkAbzug
			/// </summary>
			public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";
			/// <summary>
			/// ZugangAbschrSumme
			/// </summary>
			public const string ZugangAbschrSumme = "ZugangAbschrSumme";
			/// <summary>
			/// UmbuchungPlusAbschr
			/// </summary>
			public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";
			/// <summary>
			/// UmbuchungMinusAbschr
			/// </summary>
			public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";
			/// <summary>
			/// ZuschreibungAbschr
			/// </summary>
			public const string ZuschreibungAbschr = "ZuschreibungAbschr";
			/// <summary>
			/// StandWjEndAbschr
			/// </summary>
			public const string StandWjEndAbschr = "StandWjEndAbschr";
			/// <summary>
			/// StandWjBegBW
			/// </summary>
			public const string StandWjBegBW = "StandWjBegBW";
			/// <summary>
			/// ZugangBW
			/// </summary>
			public const string ZugangBW = "ZugangBW";
			/// <summary>
			/// AbgangBW
			/// </summary>
			public const string AbgangBW = "AbgangBW";
			/// <summary>
			/// UmbuchungPlusBW
			/// </summary>
			public const string UmbuchungPlusBW = "UmbuchungPlusBW";
			/// <summary>
			/// UmbuchungMinusBW
			/// </summary>
			public const string UmbuchungMinusBW = "UmbuchungMinusBW";
			/// <summary>
			/// AbschreibungBW
			/// </summary>
			public const string AbschreibungBW = "AbschreibungBW";
			/// <summary>
			/// AbschreibungBWTeilwert
			/// </summary>
			public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";
			/// <summary>
			/// AbschreibungBWSumme
			/// </summary>
			public const string AbschreibungBWSumme = "AbschreibungBWSumme";
			/// <summary>
			/// ZuschreibungBW
			/// </summary>
			public const string ZuschreibungBW = "ZuschreibungBW";
			/// <summary>
			/// StandWjBegSoPo
			/// </summary>
			public const string StandWjBegSoPo = "StandWjBegSoPo";
			/// <summary>
			/// ZugangAbschrSoAfa
			/// </summary>
			public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";
			/// <summary>
			/// AbgangSoPo
			/// </summary>
			public const string AbgangSoPo = "AbgangSoPo";
			/// <summary>
			/// UmbuchungPlusSoPo
			/// </summary>
			public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";
			/// <summary>
			/// UmbuchungMinusSoPo
			/// </summary>
			public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";
			/// <summary>
			/// AbschreibungSoPoAufl
			/// </summary>
			public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";
			/// <summary>
			/// ZuschreibungSoPo
			/// </summary>
			public const string ZuschreibungSoPo = "ZuschreibungSoPo";
			/// <summary>
			/// StandWjEndSoPo
			/// </summary>
			public const string StandWjEndSoPo = "StandWjEndSoPo";
			/// <summary>
			/// StandWjEndBW
			/// </summary>
			public const string StandWjEndBW = "StandWjEndBW";
			/// <summary>
			/// AfaRestProz
			/// </summary>
			public const string AfaRestProz = "AfaRestProz";
			/// <summary>
			/// AbschreibungBWSoAfa
			/// </summary>
			public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";
			/// <summary>
			/// ZugangSoPoSumme
			/// </summary>
			public const string ZugangSoPoSumme = "ZugangSoPoSumme";
			/// <summary>
			/// UmbuchKontoPlusAhk
			/// </summary>
			public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";
			/// <summary>
			/// UmbuchKontoPlusBw
			/// </summary>
			public const string UmbuchKontoPlusBw = "UmbuchKontoPlusBw";
			/// <summary>
			/// UmbuchKontoMinusAhk
			/// </summary>
			public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";
			/// <summary>
			/// UmbuchKontoMinusBw
			/// </summary>
			public const string UmbuchKontoMinusBw = "UmbuchKontoMinusBw";
			/// <summary>
			/// ConnectionId
			/// </summary>
			public const string ConnectionId = "ConnectionId";
			/// <summary>
			/// DatumBisAnzeige
			/// </summary>
			public const string DatumBisAnzeige = "DatumBisAnzeige";
			/// <summary>
			/// SimAnzeige
			/// </summary>
			public const string SimAnzeige = "SimAnzeige";
			/// <summary>
			/// ZuschreibungAhk
			/// </summary>
			public const string ZuschreibungAhk = "ZuschreibungAhk";
			/// <summary>
			/// ZuschreibungNAAbschr
			/// </summary>
			public const string ZuschreibungNAAbschr = "ZuschreibungNAAbschr";
			/// <summary>
			/// ZuschreibungNAAhk
			/// </summary>
			public const string ZuschreibungNAAhk = "ZuschreibungNAAhk";
			/// <summary>
			/// ZuschreibungNABw
			/// </summary>
			public const string ZuschreibungNABw = "ZuschreibungNABw";
			/// <summary>
			/// ZuschreibungNASoPo
			/// </summary>
			public const string ZuschreibungNASoPo = "ZuschreibungNASoPo";
			/// <summary>
			/// ZugangAhkSumme
			/// </summary>
			public const string ZugangAhkSumme = "ZugangAhkSumme";
			/// <summary>
			/// KumulierteAbschr
			/// </summary>
			public const string KumulierteAbschr = "KumulierteAbschr";
			/// <summary>
			/// ZuschrAhkSumme
			/// </summary>
			public const string ZuschrAhkSumme = "ZuschrAhkSumme";
			/// <summary>
			/// ZuschrBwSumme
			/// </summary>
			public const string ZuschrBwSumme = "ZuschrBwSumme";
			/// <summary>
			/// ZuschrSopoSumme
			/// </summary>
			public const string ZuschrSopoSumme = "ZuschrSopoSumme";
			/// <summary>
			/// ZuschrAbschrSumme
			/// </summary>
			public const string ZuschrAbschrSumme = "ZuschrAbschrSumme";
			/// <summary>
			/// ZugAbschrKum
			/// </summary>
			public const string ZugAbschrKum = "ZugAbschrKum";
			/// <summary>
			/// ZugAbschrSumKum
			/// </summary>
			public const string ZugAbschrSumKum = "ZugAbschrSumKum";
			/// <summary>
			/// KalkZinsBetrag
			/// </summary>
			public const string KalkZinsBetrag = "KalkZinsBetrag";
			/// <summary>
			/// KalkZins
			/// </summary>
			public const string KalkZins = "KalkZins";
			/// <summary>
			/// KostXPlusAhk
			/// </summary>
			public const string KostXPlusAhk = "KostXPlusAhk";
			/// <summary>
			/// KostXPlusAbschreibung
			/// </summary>
			public const string KostXPlusAbschreibung = "KostXPlusAbschreibung";
			/// <summary>
			/// KostXPlusBw
			/// </summary>
			public const string KostXPlusBw = "KostXPlusBw";
			/// <summary>
			/// KostXPlusSopo
			/// </summary>
			public const string KostXPlusSopo = "KostXPlusSopo";
			/// <summary>
			/// KostXMinusAhk
			/// </summary>
			public const string KostXMinusAhk = "KostXMinusAhk";
			/// <summary>
			/// KostXMinusAbschreibung
			/// </summary>
			public const string KostXMinusAbschreibung = "KostXMinusAbschreibung";
			/// <summary>
			/// KostXMinusBw
			/// </summary>
			public const string KostXMinusBw = "KostXMinusBw";
			/// <summary>
			/// KostXMinusSopo
			/// </summary>
			public const string KostXMinusSopo = "KostXMinusSopo";
			/// <summary>
			/// InstanzId
			/// </summary>
			public const string InstanzId = "InstanzId";
		}
		/// <summary>
		/// Index Konstanten
		/// </summary>
		public struct PropertiesInt
		{
			/// <summary>
			/// MdtId
			/// </summary>
			public const int MdtId = 0;
			/// <summary>
			/// Bereich
			/// </summary>
			public const int Bereich = 1;
			/// <summary>
			/// WgId
			/// </summary>
			public const int WgId = 2;
			/// <summary>
			/// GueltigAb
			/// </summary>
			public const int GueltigAb = 3;
			/// <summary>
			/// InvSuTyp
			/// </summary>
			public const int InvSuTyp = 4;
			/// <summary>
			/// GueltigBis
			/// </summary>
			public const int GueltigBis = 5;
			/// <summary>
			/// WjId
			/// </summary>
			public const int WjId = 6;
			/// <summary>
			/// FilialNr
			/// </summary>
			public const int FilialNr = 7;
			/// <summary>
			/// KontoNr
			/// </summary>
			public const int KontoNr = 8;
			/// <summary>
			/// KstNr
			/// </summary>
			public const int KstNr = 9;
			/// <summary>
			/// KtrNr
			/// </summary>
			public const int KtrNr = 10;
			/// <summary>
			/// GesRestNd
			/// </summary>
			public const int GesRestNd = 11;
			/// <summary>
			/// AbgangAbschr
			/// </summary>
			public const int AbgangAbschr = 12;
			/// <summary>
			/// StandWjBegAhk
			/// </summary>
			public const int StandWjBegAhk = 13;
			/// <summary>
			/// AbgangAhk
			/// </summary>
			public const int AbgangAhk = 14;
			/// <summary>
			/// ZugangAhk
			/// </summary>
			public const int ZugangAhk = 15;
			/// <summary>
			/// UmbuchungPlusAhk
			/// </summary>
			public const int UmbuchungPlusAhk = 16;
			/// <summary>
			/// UmbuchungMinusAhk
			/// </summary>
			public const int UmbuchungMinusAhk = 17;
			/// <summary>
			/// StandWjEndAhk
			/// </summary>
			public const int StandWjEndAhk = 18;
			/// <summary>
			/// StandWjBegAbschr
			/// </summary>
			public const int StandWjBegAbschr = 19;
			/// <summary>
			/// ZugangAbschr
			/// </summary>
			public const int ZugangAbschr = 20;
			/// <summary>
			/// ZugangAbschrTeilwert
			/// </summary>
			public const int ZugangAbschrTeilwert = 21;
			/// <summary>
			/// ZugangSoPo
			/// </summary>
			public const int ZugangSoPo = 22;
			/// <summary>
			/// ZugangAbschrAhkAbzug
			/// </summary>
			public const int ZugangAbschrAhkAbzug = 23;
			/// <summary>
			/// ZugangAbschrSumme
			/// </summary>
			public const int ZugangAbschrSumme = 24;
			/// <summary>
			/// UmbuchungPlusAbschr
			/// </summary>
			public const int UmbuchungPlusAbschr = 25;
			/// <summary>
			/// UmbuchungMinusAbschr
			/// </summary>
			public const int UmbuchungMinusAbschr = 26;
			/// <summary>
			/// ZuschreibungAbschr
			/// </summary>
			public const int ZuschreibungAbschr = 27;
			/// <summary>
			/// StandWjEndAbschr
			/// </summary>
			public const int StandWjEndAbschr = 28;
			/// <summary>
			/// StandWjBegBW
			/// </summary>
			public const int StandWjBegBW = 29;
			/// <summary>
			/// ZugangBW
			/// </summary>
			public const int ZugangBW = 30;
			/// <summary>
			/// AbgangBW
			/// </summary>
			public const int AbgangBW = 31;
			/// <summary>
			/// UmbuchungPlusBW
			/// </summary>
			public const int UmbuchungPlusBW = 32;
			/// <summary>
			/// UmbuchungMinusBW
			/// </summary>
			public const int UmbuchungMinusBW = 33;
			/// <summary>
			/// AbschreibungBW
			/// </summary>
			public const int AbschreibungBW = 34;
			/// <summary>
			/// AbschreibungBWTeilwert
			/// </summary>
			public const int AbschreibungBWTeilwert = 35;
			/// <summary>
			/// AbschreibungBWSumme
			/// </summary>
			public const int AbschreibungBWSumme = 36;
			/// <summary>
			/// ZuschreibungBW
			/// </summary>
			public const int ZuschreibungBW = 37;
			/// <summary>
			/// StandWjBegSoPo
			/// </summary>
			public const int StandWjBegSoPo = 38;
			/// <summary>
			/// ZugangAbschrSoAfa
			/// </summary>
			public const int ZugangAbschrSoAfa = 39;
			/// <summary>
			/// AbgangSoPo
			/// </summary>
			public const int AbgangSoPo = 40;
			/// <summary>
			/// UmbuchungPlusSoPo
			/// </summary>
			public const int UmbuchungPlusSoPo = 41;
			/// <summary>
			/// UmbuchungMinusSoPo
			/// </summary>
			public const int UmbuchungMinusSoPo = 42;
			/// <summary>
			/// AbschreibungSoPoAufl
			/// </summary>
			public const int AbschreibungSoPoAufl = 43;
			/// <summary>
			/// ZuschreibungSoPo
			/// </summary>
			public const int ZuschreibungSoPo = 44;
			/// <summary>
			/// StandWjEndSoPo
			/// </summary>
			public const int StandWjEndSoPo = 45;
			/// <summary>
			/// StandWjEndBW
			/// </summary>
			public const int StandWjEndBW = 46;
			/// <summary>
			/// AfaRestProz
			/// </summary>
			public const int AfaRestProz = 47;
			/// <summary>
			/// AbschreibungBWSoAfa
			/// </summary>
			public const int AbschreibungBWSoAfa = 48;
			/// <summary>
			/// ZugangSoPoSumme
			/// </summary>
			public const int ZugangSoPoSumme = 49;
			/// <summary>
			/// UmbuchKontoPlusAhk
			/// </summary>
			public const int UmbuchKontoPlusAhk = 50;
			/// <summary>
			/// UmbuchKontoPlusBw
			/// </summary>
			public const int UmbuchKontoPlusBw = 51;
			/// <summary>
			/// UmbuchKontoMinusAhk
			/// </summary>
			public const int UmbuchKontoMinusAhk = 52;
			/// <summary>
			/// UmbuchKontoMinusBw
			/// </summary>
			public const int UmbuchKontoMinusBw = 53;
			/// <summary>
			/// ConnectionId
			/// </summary>
			public const int ConnectionId = 54;
			/// <summary>
			/// DatumBisAnzeige
			/// </summary>
			public const int DatumBisAnzeige = 55;
			/// <summary>
			/// SimAnzeige
			/// </summary>
			public const int SimAnzeige = 56;
			/// <summary>
			/// ZuschreibungAhk
			/// </summary>
			public const int ZuschreibungAhk = 57;
			/// <summary>
			/// ZuschreibungNAAbschr
			/// </summary>
			public const int ZuschreibungNAAbschr = 58;
			/// <summary>
			/// ZuschreibungNAAhk
			/// </summary>
			public const int ZuschreibungNAAhk = 59;
			/// <summary>
			/// ZuschreibungNABw
			/// </summary>
			public const int ZuschreibungNABw = 60;
			/// <summary>
			/// ZuschreibungNASoPo
			/// </summary>
			public const int ZuschreibungNASoPo = 61;
			/// <summary>
			/// ZugangAhkSumme
			/// </summary>
			public const int ZugangAhkSumme = 62;
			/// <summary>
			/// KumulierteAbschr
			/// </summary>
			public const int KumulierteAbschr = 63;
			/// <summary>
			/// ZuschrAhkSumme
			/// </summary>
			public const int ZuschrAhkSumme = 64;
			/// <summary>
			/// ZuschrBwSumme
			/// </summary>
			public const int ZuschrBwSumme = 65;
			/// <summary>
			/// ZuschrSopoSumme
			/// </summary>
			public const int ZuschrSopoSumme = 66;
			/// <summary>
			/// ZuschrAbschrSumme
			/// </summary>
			public const int ZuschrAbschrSumme = 67;
			/// <summary>
			/// ZugAbschrKum
			/// </summary>
			public const int ZugAbschrKum = 68;
			/// <summary>
			/// ZugAbschrSumKum
			/// </summary>
			public const int ZugAbschrSumKum = 69;
			/// <summary>
			/// KalkZinsBetrag
			/// </summary>
			public const int KalkZinsBetrag = 70;
			/// <summary>
			/// KalkZins
			/// </summary>
			public const int KalkZins = 71;
			/// <summary>
			/// KostXPlusAhk
			/// </summary>
			public const int KostXPlusAhk = 72;
			/// <summary>
			/// KostXPlusAbschreibung
			/// </summary>
			public const int KostXPlusAbschreibung = 73;
			/// <summary>
			/// KostXPlusBw
			/// </summary>
			public const int KostXPlusBw = 74;
			/// <summary>
			/// KostXPlusSopo
			/// </summary>
			public const int KostXPlusSopo = 75;
			/// <summary>
			/// KostXMinusAhk
			/// </summary>
			public const int KostXMinusAhk = 76;
			/// <summary>
			/// KostXMinusAbschreibung
			/// </summary>
			public const int KostXMinusAbschreibung = 77;
			/// <summary>
			/// KostXMinusBw
			/// </summary>
			public const int KostXMinusBw = 78;
			/// <summary>
			/// KostXMinusSopo
			/// </summary>
			public const int KostXMinusSopo = 79;
			/// <summary>
			/// InstanzId
			/// </summary>
			public const int InstanzId = 80;
		}
		/// <summary>
		/// PropertyNames
		/// </summary>
		public enum PropertiesEnum
		{
			/// <summary>
			/// MdtId
			/// </summary>
			MdtId,
			/// <summary>
			/// Bereich
			/// </summary>
			Bereich,
			/// <summary>
			/// WgId
			/// </summary>
			WgId,
			/// <summary>
			/// GueltigAb
			/// </summary>
			GueltigAb,
			/// <summary>
			/// InvSuTyp
			/// </summary>
			InvSuTyp,
			/// <summary>
			/// GueltigBis
			/// </summary>
			GueltigBis,
			/// <summary>
			/// WjId
			/// </summary>
			WjId,
			/// <summary>
			/// FilialNr
			/// </summary>
			FilialNr,
			/// <summary>
			/// KontoNr
			/// </summary>
			KontoNr,
			/// <summary>
			/// KstNr
			/// </summary>
			KstNr,
			/// <summary>
			/// KtrNr
			/// </summary>
			KtrNr,
			/// <summary>
			/// GesRestNd
			/// </summary>
			GesRestNd,
			/// <summary>
			/// AbgangAbschr
			/// </summary>
			AbgangAbschr,
			/// <summary>
			/// StandWjBegAhk
			/// </summary>
			StandWjBegAhk,
			/// <summary>
			/// AbgangAhk
			/// </summary>
			AbgangAhk,
			/// <summary>
			/// ZugangAhk
			/// </summary>
			ZugangAhk,
			/// <summary>
			/// UmbuchungPlusAhk
			/// </summary>
			UmbuchungPlusAhk,
			/// <summary>
			/// UmbuchungMinusAhk
			/// </summary>
			UmbuchungMinusAhk,
			/// <summary>
			/// StandWjEndAhk
			/// </summary>
			StandWjEndAhk,
			/// <summary>
			/// StandWjBegAbschr
			/// </summary>
			StandWjBegAbschr,
			/// <summary>
			/// ZugangAbschr
			/// </summary>
			ZugangAbschr,
			/// <summary>
			/// ZugangAbschrTeilwert
			/// </summary>
			ZugangAbschrTeilwert,
			/// <summary>
			/// ZugangSoPo
			/// </summary>
			ZugangSoPo,
			/// <summary>
			/// ZugangAbschrAhkAbzug
			/// </summary>
			ZugangAbschrAhkAbzug,
			/// <summary>
			/// ZugangAbschrSumme
			/// </summary>
			ZugangAbschrSumme,
			/// <summary>
			/// UmbuchungPlusAbschr
			/// </summary>
			UmbuchungPlusAbschr,
			/// <summary>
			/// UmbuchungMinusAbschr
			/// </summary>
			UmbuchungMinusAbschr,
			/// <summary>
			/// ZuschreibungAbschr
			/// </summary>
			ZuschreibungAbschr,
			/// <summary>
			/// StandWjEndAbschr
			/// </summary>
			StandWjEndAbschr,
			/// <summary>
			/// StandWjBegBW
			/// </summary>
			StandWjBegBW,
			/// <summary>
			/// ZugangBW
			/// </summary>
			ZugangBW,
			/// <summary>
			/// AbgangBW
			/// </summary>
			AbgangBW,
			/// <summary>
			/// UmbuchungPlusBW
			/// </summary>
			UmbuchungPlusBW,
			/// <summary>
			/// UmbuchungMinusBW
			/// </summary>
			UmbuchungMinusBW,
			/// <summary>
			/// AbschreibungBW
			/// </summary>
			AbschreibungBW,
			/// <summary>
			/// AbschreibungBWTeilwert
			/// </summary>
			AbschreibungBWTeilwert,
			/// <summary>
			/// AbschreibungBWSumme
			/// </summary>
			AbschreibungBWSumme,
			/// <summary>
			/// ZuschreibungBW
			/// </summary>
			ZuschreibungBW,
			/// <summary>
			/// StandWjBegSoPo
			/// </summary>
			StandWjBegSoPo,
			/// <summary>
			/// ZugangAbschrSoAfa
			/// </summary>
			ZugangAbschrSoAfa,
			/// <summary>
			/// AbgangSoPo
			/// </summary>
			AbgangSoPo,
			/// <summary>
			/// UmbuchungPlusSoPo
			/// </summary>
			UmbuchungPlusSoPo,
			/// <summary>
			/// UmbuchungMinusSoPo
			/// </summary>
			UmbuchungMinusSoPo,
			/// <summary>
			/// AbschreibungSoPoAufl
			/// </summary>
			AbschreibungSoPoAufl,
			/// <summary>
			/// ZuschreibungSoPo
			/// </summary>
			ZuschreibungSoPo,
			/// <summary>
			/// StandWjEndSoPo
			/// </summary>
			StandWjEndSoPo,
			/// <summary>
			/// StandWjEndBW
			/// </summary>
			StandWjEndBW,
			/// <summary>
			/// AfaRestProz
			/// </summary>
			AfaRestProz,
			/// <summary>
			/// AbschreibungBWSoAfa
			/// </summary>
			AbschreibungBWSoAfa,
			/// <summary>
			/// ZugangSoPoSumme
			/// </summary>
			ZugangSoPoSumme,
			/// <summary>
			/// UmbuchKontoPlusAhk
			/// </summary>
			UmbuchKontoPlusAhk,
			/// <summary>
			/// UmbuchKontoPlusBw
			/// </summary>
			UmbuchKontoPlusBw,
			/// <summary>
			/// UmbuchKontoMinusAhk
			/// </summary>
			UmbuchKontoMinusAhk,
			/// <summary>
			/// UmbuchKontoMinusBw
			/// </summary>
			UmbuchKontoMinusBw,
			/// <summary>
			/// ConnectionId
			/// </summary>
			ConnectionId,
			/// <summary>
			/// DatumBisAnzeige
			/// </summary>
			DatumBisAnzeige,
			/// <summary>
			/// SimAnzeige
			/// </summary>
			SimAnzeige,
			/// <summary>
			/// ZuschreibungAhk
			/// </summary>
			ZuschreibungAhk,
			/// <summary>
			/// ZuschreibungNAAbschr
			/// </summary>
			ZuschreibungNAAbschr,
			/// <summary>
			/// ZuschreibungNAAhk
			/// </summary>
			ZuschreibungNAAhk,
			/// <summary>
			/// ZuschreibungNABw
			/// </summary>
			ZuschreibungNABw,
			/// <summary>
			/// ZuschreibungNASoPo
			/// </summary>
			ZuschreibungNASoPo,
			/// <summary>
			/// ZugangAhkSumme
			/// </summary>
			ZugangAhkSumme,
			/// <summary>
			/// KumulierteAbschr
			/// </summary>
			KumulierteAbschr,
			/// <summary>
			/// ZuschrAhkSumme
			/// </summary>
			ZuschrAhkSumme,
			/// <summary>
			/// ZuschrBwSumme
			/// </summary>
			ZuschrBwSumme,
			/// <summary>
			/// ZuschrSopoSumme
			/// </summary>
			ZuschrSopoSumme,
			/// <summary>
			/// ZuschrAbschrSumme
			/// </summary>
			ZuschrAbschrSumme,
			/// <summary>
			/// ZugAbschrKum
			/// </summary>
			ZugAbschrKum,
			/// <summary>
			/// ZugAbschrSumKum
			/// </summary>
			ZugAbschrSumKum,
			/// <summary>
			/// KalkZinsBetrag
			/// </summary>
			KalkZinsBetrag,
			/// <summary>
			/// KalkZins
			/// </summary>
			KalkZins,
			/// <summary>
			/// KostXPlusAhk
			/// </summary>
			KostXPlusAhk,
			/// <summary>
			/// KostXPlusAbschreibung
			/// </summary>
			KostXPlusAbschreibung,
			/// <summary>
			/// KostXPlusBw
			/// </summary>
			KostXPlusBw,
			/// <summary>
			/// KostXPlusSopo
			/// </summary>
			KostXPlusSopo,
			/// <summary>
			/// KostXMinusAhk
			/// </summary>
			KostXMinusAhk,
			/// <summary>
			/// KostXMinusAbschreibung
			/// </summary>
			KostXMinusAbschreibung,
			/// <summary>
			/// KostXMinusBw
			/// </summary>
			KostXMinusBw,
			/// <summary>
			/// KostXMinusSopo
			/// </summary>
			KostXMinusSopo,
			/// <summary>
			/// InstanzId
			/// </summary>
			InstanzId
		}
		/// <summary>
		/// Gibt den Namen eines Indexes zurück
		/// </summary>
		/// <param name="propertyIndex">Index der Eigenschaft</param>
		/// <returns>Name den Eigenschaft</returns>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case 0:
					return "MdtId";
				case 1:
					return "Bereich";
				case 2:
					return "WgId";
				case 3:
					return "GueltigAb";
				case 4:
					return "InvSuTyp";
				case 5:
					return "GueltigBis";
				case 6:
					return "WjId";
				case 7:
					return "FilialNr";
				case 8:
					return "KontoNr";
				case 9:
					return "KstNr";
				case 10:
					return "KtrNr";
				case 11:
					return "GesRestNd";
				case 12:
					return "AbgangAbschr";
				case 13:
					return "StandWjBegAhk";
				case 14:
					return "AbgangAhk";
				case 15:
					return "ZugangAhk";
				case 16:
					return "UmbuchungPlusAhk";
				case 17:
					return "UmbuchungMinusAhk";
				case 18:
					return "StandWjEndAhk";
				case 19:
					return "StandWjBegAbschr";
				case 20:
					return "ZugangAbschr";
				case 21:
					return "ZugangAbschrTeilwert";
				case 22:
					return "ZugangSoPo";
				case 23:
					return "ZugangAbschrAhkAbzug";
				case 24:
					return "ZugangAbschrSumme";
				case 25:
					return "UmbuchungPlusAbschr";
				case 26:
					return "UmbuchungMinusAbschr";
				case 27:
					return "ZuschreibungAbschr";
				case 28:
					return "StandWjEndAbschr";
				case 29:
					return "StandWjBegBW";
				case 30:
					return "ZugangBW";
				case 31:
					return "AbgangBW";
				case 32:
					return "UmbuchungPlusBW";
				case 33:
					return "UmbuchungMinusBW";
				case 34:
					return "AbschreibungBW";
				case 35:
					return "AbschreibungBWTeilwert";
				case 36:
					return "AbschreibungBWSumme";
				case 37:
					return "ZuschreibungBW";
				case 38:
					return "StandWjBegSoPo";
				case 39:
					return "ZugangAbschrSoAfa";
				case 40:
					return "AbgangSoPo";
				case 41:
					return "UmbuchungPlusSoPo";
				case 42:
					return "UmbuchungMinusSoPo";
				case 43:
					return "AbschreibungSoPoAufl";
				case 44:
					return "ZuschreibungSoPo";
				case 45:
					return "StandWjEndSoPo";
				case 46:
					return "StandWjEndBW";
				case 47:
					return "AfaRestProz";
				case 48:
					return "AbschreibungBWSoAfa";
				case 49:
					return "ZugangSoPoSumme";
				case 50:
					return "UmbuchKontoPlusAhk";
				case 51:
					return "UmbuchKontoPlusBw";
				case 52:
					return "UmbuchKontoMinusAhk";
				case 53:
					return "UmbuchKontoMinusBw";
				case 54:
					return "ConnectionId";
				case 55:
					return "DatumBisAnzeige";
				case 56:
					return "SimAnzeige";
				case 57:
					return "ZuschreibungAhk";
				case 58:
					return "ZuschreibungNAAbschr";
				case 59:
					return "ZuschreibungNAAhk";
				case 60:
					return "ZuschreibungNABw";
				case 61:
					return "ZuschreibungNASoPo";
				case 62:
					return "ZugangAhkSumme";
				case 63:
					return "KumulierteAbschr";
				case 64:
					return "ZuschrAhkSumme";
				case 65:
					return "ZuschrBwSumme";
				case 66:
					return "ZuschrSopoSumme";
				case 67:
					return "ZuschrAbschrSumme";
				case 68:
					return "ZugAbschrKum";
				case 69:
					return "ZugAbschrSumKum";
				case 70:
					return "KalkZinsBetrag";
				case 71:
					return "KalkZins";
				case 72:
					return "KostXPlusAhk";
				case 73:
					return "KostXPlusAbschreibung";
				case 74:
					return "KostXPlusBw";
				case 75:
					return "KostXPlusSopo";
				case 76:
					return "KostXMinusAhk";
				case 77:
					return "KostXMinusAbschreibung";
				case 78:
					return "KostXMinusBw";
				case 79:
					return "KostXMinusSopo";
				case 80:
					return "InstanzId";
				default:
					return null;
			}
		}
		/// <summary>
		/// Gibt den Index einer Eigenschaft zurücknamen 
		/// </summary>
		/// <param name="propertyName">Name der Eigenschaft</param>
		/// <returns>Index der Eigenschaft</returns>
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case "MdtId":
					return 0;
				case "Bereich":
					return 1;
				case "WgId":
					return 2;
				case "GueltigAb":
					return 3;
				case "InvSuTyp":
					return 4;
				case "GueltigBis":
					return 5;
				case "WjId":
					return 6;
				case "FilialNr":
					return 7;
				case "KontoNr":
					return 8;
				case "KstNr":
					return 9;
				case "KtrNr":
					return 10;
				case "GesRestNd":
					return 11;
				case "AbgangAbschr":
					return 12;
				case "StandWjBegAhk":
					return 13;
				case "AbgangAhk":
					return 14;
				case "ZugangAhk":
					return 15;
				case "UmbuchungPlusAhk":
					return 16;
				case "UmbuchungMinusAhk":
					return 17;
				case "StandWjEndAhk":
					return 18;
				case "StandWjBegAbschr":
					return 19;
				case "ZugangAbschr":
					return 20;
				case "ZugangAbschrTeilwert":
					return 21;
				case "ZugangSoPo":
					return 22;
				case "ZugangAbschrAhkAbzug":
					return 23;
				case "ZugangAbschrSumme":
					return 24;
				case "UmbuchungPlusAbschr":
					return 25;
				case "UmbuchungMinusAbschr":
					return 26;
				case "ZuschreibungAbschr":
					return 27;
				case "StandWjEndAbschr":
					return 28;
				case "StandWjBegBW":
					return 29;
				case "ZugangBW":
					return 30;
				case "AbgangBW":
					return 31;
				case "UmbuchungPlusBW":
					return 32;
				case "UmbuchungMinusBW":
					return 33;
				case "AbschreibungBW":
					return 34;
				case "AbschreibungBWTeilwert":
					return 35;
				case "AbschreibungBWSumme":
					return 36;
				case "ZuschreibungBW":
					return 37;
				case "StandWjBegSoPo":
					return 38;
				case "ZugangAbschrSoAfa":
					return 39;
				case "AbgangSoPo":
					return 40;
				case "UmbuchungPlusSoPo":
					return 41;
				case "UmbuchungMinusSoPo":
					return 42;
				case "AbschreibungSoPoAufl":
					return 43;
				case "ZuschreibungSoPo":
					return 44;
				case "StandWjEndSoPo":
					return 45;
				case "StandWjEndBW":
					return 46;
				case "AfaRestProz":
					return 47;
				case "AbschreibungBWSoAfa":
					return 48;
				case "ZugangSoPoSumme":
					return 49;
				case "UmbuchKontoPlusAhk":
					return 50;
				case "UmbuchKontoPlusBw":
					return 51;
				case "UmbuchKontoMinusAhk":
					return 52;
				case "UmbuchKontoMinusBw":
					return 53;
				case "ConnectionId":
					return 54;
				case "DatumBisAnzeige":
					return 55;
				case "SimAnzeige":
					return 56;
				case "ZuschreibungAhk":
					return 57;
				case "ZuschreibungNAAbschr":
					return 58;
				case "ZuschreibungNAAhk":
					return 59;
				case "ZuschreibungNABw":
					return 60;
				case "ZuschreibungNASoPo":
					return 61;
				case "ZugangAhkSumme":
					return 62;
				case "KumulierteAbschr":
					return 63;
				case "ZuschrAhkSumme":
					return 64;
				case "ZuschrBwSumme":
					return 65;
				case "ZuschrSopoSumme":
					return 66;
				case "ZuschrAbschrSumme":
					return 67;
				case "ZugAbschrKum":
					return 68;
				case "ZugAbschrSumKum":
					return 69;
				case "KalkZinsBetrag":
					return 70;
				case "KalkZins":
					return 71;
				case "KostXPlusAhk":
					return 72;
				case "KostXPlusAbschreibung":
					return 73;
				case "KostXPlusBw":
					return 74;
				case "KostXPlusSopo":
					return 75;
				case "KostXMinusAhk":
					return 76;
				case "KostXMinusAbschreibung":
					return 77;
				case "KostXMinusBw":
					return 78;
				case "KostXMinusSopo":
					return 79;
				case "InstanzId":
					return 80;
				default:
					return -1;
			}
		}
	}
}
