namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	////Generated File - Do not Edit!!
	[System.CodeDom.Compiler.GeneratedCode("Cockpit","")]
	public struct AnlWK_EdAConstants
	{
		public const string TypeName = "AnlWK_EdA";
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string GueltigAb = "GueltigAb";
			public const string GueltigBis = "GueltigBis";
			public const string WgId = "WgId";
			public const string InventarNr = "InventarNr";
			public const string InventarBez = "InventarBez";
			public const string FlagAfaRech = "FlagAfaRech";
			public const string AfaArt = "AfaArt";
			public const string AfaArtKurz = "AfaArtKurz";
			public const string SAfaArt = "SAfaArt";
			public const string SAfaArtKurz = "SAfaArtKurz";
			public const string KontoNr = "KontoNr";
			public const string KontoBez1 = "KontoBez1";
			public const string KontoBez2 = "KontoBez2";
			public const string KstNr = "KstNr";
			public const string KstBezK = "KstBezK";
			public const string KstBezL = "KstBezL";
			public const string KtrNr = "KtrNr";
			public const string KtrBezK = "KtrBezK";
			public const string KtrBezL = "KtrBezL";
			public const string FilialNr = "FilialNr";
			public const string FilialBez = "FilialBez";
			public const string AhkDatum = "AhkDatum";
			public const string GesNd = "GesNd";
			public const string AfaProz = "AfaProz";
			public const string AbgangAbschr = "AbgangAbschr";
			public const string StandWjBegAhk = "StandWjBegAhk";
			public const string AbgangAhk = "AbgangAhk";
			public const string ZugangAhk = "ZugangAhk";
			public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";
			public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";
			public const string StandWjEndAhk = "StandWjEndAhk";
			public const string StandWjBegAbschr = "StandWjBegAbschr";
			public const string ZugangAbschr = "ZugangAbschr";
			public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";
			public const string ZugangSoPo = "ZugangSoPo";
			public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";
			public const string ZugangAbschrSumme = "ZugangAbschrSumme";
			public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";
			public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";
			public const string ZuschreibungAbschr = "ZuschreibungAbschr";
			public const string StandWjEndAbschr = "StandWjEndAbschr";
			public const string StandWjBegBW = "StandWjBegBW";
			public const string ZugangBW = "ZugangBW";
			public const string AbgangBW = "AbgangBW";
			public const string UmbuchungPlusBW = "UmbuchungPlusBW";
			public const string UmbuchungMinusBW = "UmbuchungMinusBW";
			public const string AbschreibungBW = "AbschreibungBW";
			public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";
			public const string AbschreibungBWSumme = "AbschreibungBWSumme";
			public const string ZuschreibungBW = "ZuschreibungBW";
			public const string StandWjBegSoPo = "StandWjBegSoPo";
			public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";
			public const string AbgangSoPo = "AbgangSoPo";
			public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";
			public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";
			public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";
			public const string ZuschreibungSoPo = "ZuschreibungSoPo";
			public const string StandWjEndSoPo = "StandWjEndSoPo";
			public const string StandWjEndBW = "StandWjEndBW";
			public const string AfaRestProz = "AfaRestProz";
			public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";
			public const string ZugangSoPoSumme = "ZugangSoPoSumme";
			public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";
			public const string UmbuchKontoPlusBw = "UmbuchKontoPlusBw";
			public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";
			public const string UmbuchKontoMinusBw = "UmbuchKontoMinusBw";
			public const string DatumBisAnzeige = "DatumBisAnzeige";
			public const string ZuschreibungAhk = "ZuschreibungAhk";
			public const string ZuschreibungNAAbschr = "ZuschreibungNAAbschr";
			public const string ZuschreibungNAAhk = "ZuschreibungNAAhk";
			public const string ZuschreibungNABw = "ZuschreibungNABw";
			public const string ZuschreibungNASoPo = "ZuschreibungNASoPo";
			public const string ZugangAhkSumme = "ZugangAhkSumme";
			public const string KumulierteAbschr = "KumulierteAbschr";
			public const string ZuschrAhkSumme = "ZuschrAhkSumme";
			public const string ZuschrBwSumme = "ZuschrBwSumme";
			public const string ZuschrSopoSumme = "ZuschrSopoSumme";
			public const string ZuschrAbschrSumme = "ZuschrAbschrSumme";
			public const string ZugAbschrKum = "ZugAbschrKum";
			public const string ZugAbschrSumKum = "ZugAbschrSumKum";
			public const string KalkZinsBetrag = "KalkZinsBetrag";
			public const string KalkZins = "KalkZins";
			public const string KostXPlusAhk = "KostXPlusAhk";
			public const string KostXPlusAbschreibung = "KostXPlusAbschreibung";
			public const string KostXPlusBw = "KostXPlusBw";
			public const string KostXPlusSopo = "KostXPlusSopo";
			public const string KostXMinusAhk = "KostXMinusAhk";
			public const string KostXMinusAbschreibung = "KostXMinusAbschreibung";
			public const string KostXMinusBw = "KostXMinusBw";
			public const string KostXMinusSopo = "KostXMinusSopo";
			public const string SimAnzeige = "SimAnzeige";
		}

		public struct PropertiesInt		
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int GueltigAb = 3;
			public const int GueltigBis = 4;
			public const int WgId = 5;
			public const int InventarNr = 6;
			public const int InventarBez = 7;
			public const int FlagAfaRech = 8;
			public const int AfaArt = 9;
			public const int AfaArtKurz = 10;
			public const int SAfaArt = 11;
			public const int SAfaArtKurz = 12;
			public const int KontoNr = 13;
			public const int KontoBez1 = 14;
			public const int KontoBez2 = 15;
			public const int KstNr = 16;
			public const int KstBezK = 17;
			public const int KstBezL = 18;
			public const int KtrNr = 19;
			public const int KtrBezK = 20;
			public const int KtrBezL = 21;
			public const int FilialNr = 22;
			public const int FilialBez = 23;
			public const int AhkDatum = 24;
			public const int GesNd = 25;
			public const int AfaProz = 26;
			public const int AbgangAbschr = 27;
			public const int StandWjBegAhk = 28;
			public const int AbgangAhk = 29;
			public const int ZugangAhk = 30;
			public const int UmbuchungPlusAhk = 31;
			public const int UmbuchungMinusAhk = 32;
			public const int StandWjEndAhk = 33;
			public const int StandWjBegAbschr = 34;
			public const int ZugangAbschr = 35;
			public const int ZugangAbschrTeilwert = 36;
			public const int ZugangSoPo = 37;
			public const int ZugangAbschrAhkAbzug = 38;
			public const int ZugangAbschrSumme = 39;
			public const int UmbuchungPlusAbschr = 40;
			public const int UmbuchungMinusAbschr = 41;
			public const int ZuschreibungAbschr = 42;
			public const int StandWjEndAbschr = 43;
			public const int StandWjBegBW = 44;
			public const int ZugangBW = 45;
			public const int AbgangBW = 46;
			public const int UmbuchungPlusBW = 47;
			public const int UmbuchungMinusBW = 48;
			public const int AbschreibungBW = 49;
			public const int AbschreibungBWTeilwert = 50;
			public const int AbschreibungBWSumme = 51;
			public const int ZuschreibungBW = 52;
			public const int StandWjBegSoPo = 53;
			public const int ZugangAbschrSoAfa = 54;
			public const int AbgangSoPo = 55;
			public const int UmbuchungPlusSoPo = 56;
			public const int UmbuchungMinusSoPo = 57;
			public const int AbschreibungSoPoAufl = 58;
			public const int ZuschreibungSoPo = 59;
			public const int StandWjEndSoPo = 60;
			public const int StandWjEndBW = 61;
			public const int AfaRestProz = 62;
			public const int AbschreibungBWSoAfa = 63;
			public const int ZugangSoPoSumme = 64;
			public const int UmbuchKontoPlusAhk = 65;
			public const int UmbuchKontoPlusBw = 66;
			public const int UmbuchKontoMinusAhk = 67;
			public const int UmbuchKontoMinusBw = 68;
			public const int DatumBisAnzeige = 69;
			public const int ZuschreibungAhk = 70;
			public const int ZuschreibungNAAbschr = 71;
			public const int ZuschreibungNAAhk = 72;
			public const int ZuschreibungNABw = 73;
			public const int ZuschreibungNASoPo = 74;
			public const int ZugangAhkSumme = 75;
			public const int KumulierteAbschr = 76;
			public const int ZuschrAhkSumme = 77;
			public const int ZuschrBwSumme = 78;
			public const int ZuschrSopoSumme = 79;
			public const int ZuschrAbschrSumme = 80;
			public const int ZugAbschrKum = 81;
			public const int ZugAbschrSumKum = 82;
			public const int KalkZinsBetrag = 83;
			public const int KalkZins = 84;
			public const int KostXPlusAhk = 85;
			public const int KostXPlusAbschreibung = 86;
			public const int KostXPlusBw = 87;
			public const int KostXPlusSopo = 88;
			public const int KostXMinusAhk = 89;
			public const int KostXMinusAbschreibung = 90;
			public const int KostXMinusBw = 91;
			public const int KostXMinusSopo = 92;
			public const int SimAnzeige = 93;
		}
	 
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			GueltigAb = 3,
			GueltigBis = 4,
			WgId = 5,
			InventarNr = 6,
			InventarBez = 7,
			FlagAfaRech = 8,
			AfaArt = 9,
			AfaArtKurz = 10,
			SAfaArt = 11,
			SAfaArtKurz = 12,
			KontoNr = 13,
			KontoBez1 = 14,
			KontoBez2 = 15,
			KstNr = 16,
			KstBezK = 17,
			KstBezL = 18,
			KtrNr = 19,
			KtrBezK = 20,
			KtrBezL = 21,
			FilialNr = 22,
			FilialBez = 23,
			AhkDatum = 24,
			GesNd = 25,
			AfaProz = 26,
			AbgangAbschr = 27,
			StandWjBegAhk = 28,
			AbgangAhk = 29,
			ZugangAhk = 30,
			UmbuchungPlusAhk = 31,
			UmbuchungMinusAhk = 32,
			StandWjEndAhk = 33,
			StandWjBegAbschr = 34,
			ZugangAbschr = 35,
			ZugangAbschrTeilwert = 36,
			ZugangSoPo = 37,
			ZugangAbschrAhkAbzug = 38,
			ZugangAbschrSumme = 39,
			UmbuchungPlusAbschr = 40,
			UmbuchungMinusAbschr = 41,
			ZuschreibungAbschr = 42,
			StandWjEndAbschr = 43,
			StandWjBegBW = 44,
			ZugangBW = 45,
			AbgangBW = 46,
			UmbuchungPlusBW = 47,
			UmbuchungMinusBW = 48,
			AbschreibungBW = 49,
			AbschreibungBWTeilwert = 50,
			AbschreibungBWSumme = 51,
			ZuschreibungBW = 52,
			StandWjBegSoPo = 53,
			ZugangAbschrSoAfa = 54,
			AbgangSoPo = 55,
			UmbuchungPlusSoPo = 56,
			UmbuchungMinusSoPo = 57,
			AbschreibungSoPoAufl = 58,
			ZuschreibungSoPo = 59,
			StandWjEndSoPo = 60,
			StandWjEndBW = 61,
			AfaRestProz = 62,
			AbschreibungBWSoAfa = 63,
			ZugangSoPoSumme = 64,
			UmbuchKontoPlusAhk = 65,
			UmbuchKontoPlusBw = 66,
			UmbuchKontoMinusAhk = 67,
			UmbuchKontoMinusBw = 68,
			DatumBisAnzeige = 69,
			ZuschreibungAhk = 70,
			ZuschreibungNAAbschr = 71,
			ZuschreibungNAAhk = 72,
			ZuschreibungNABw = 73,
			ZuschreibungNASoPo = 74,
			ZugangAhkSumme = 75,
			KumulierteAbschr = 76,
			ZuschrAhkSumme = 77,
			ZuschrBwSumme = 78,
			ZuschrSopoSumme = 79,
			ZuschrAbschrSumme = 80,
			ZugAbschrKum = 81,
			ZugAbschrSumKum = 82,
			KalkZinsBetrag = 83,
			KalkZins = 84,
			KostXPlusAhk = 85,
			KostXPlusAbschreibung = 86,
			KostXPlusBw = 87,
			KostXPlusSopo = 88,
			KostXMinusAhk = 89,
			KostXMinusAbschreibung = 90,
			KostXMinusBw = 91,
			KostXMinusSopo = 92,
			SimAnzeige = 93,
		}

	 	public static string NameFromIndex(int propertyIndex) 
		{
			switch(propertyIndex) 
			{
				case 0:		return	"MdtId";
				case 1:		return	"Bereich";
				case 2:		return	"WjId";
				case 3:		return	"GueltigAb";
				case 4:		return	"GueltigBis";
				case 5:		return	"WgId";
				case 6:		return	"InventarNr";
				case 7:		return	"InventarBez";
				case 8:		return	"FlagAfaRech";
				case 9:		return	"AfaArt";
				case 10:		return	"AfaArtKurz";
				case 11:		return	"SAfaArt";
				case 12:		return	"SAfaArtKurz";
				case 13:		return	"KontoNr";
				case 14:		return	"KontoBez1";
				case 15:		return	"KontoBez2";
				case 16:		return	"KstNr";
				case 17:		return	"KstBezK";
				case 18:		return	"KstBezL";
				case 19:		return	"KtrNr";
				case 20:		return	"KtrBezK";
				case 21:		return	"KtrBezL";
				case 22:		return	"FilialNr";
				case 23:		return	"FilialBez";
				case 24:		return	"AhkDatum";
				case 25:		return	"GesNd";
				case 26:		return	"AfaProz";
				case 27:		return	"AbgangAbschr";
				case 28:		return	"StandWjBegAhk";
				case 29:		return	"AbgangAhk";
				case 30:		return	"ZugangAhk";
				case 31:		return	"UmbuchungPlusAhk";
				case 32:		return	"UmbuchungMinusAhk";
				case 33:		return	"StandWjEndAhk";
				case 34:		return	"StandWjBegAbschr";
				case 35:		return	"ZugangAbschr";
				case 36:		return	"ZugangAbschrTeilwert";
				case 37:		return	"ZugangSoPo";
				case 38:		return	"ZugangAbschrAhkAbzug";
				case 39:		return	"ZugangAbschrSumme";
				case 40:		return	"UmbuchungPlusAbschr";
				case 41:		return	"UmbuchungMinusAbschr";
				case 42:		return	"ZuschreibungAbschr";
				case 43:		return	"StandWjEndAbschr";
				case 44:		return	"StandWjBegBW";
				case 45:		return	"ZugangBW";
				case 46:		return	"AbgangBW";
				case 47:		return	"UmbuchungPlusBW";
				case 48:		return	"UmbuchungMinusBW";
				case 49:		return	"AbschreibungBW";
				case 50:		return	"AbschreibungBWTeilwert";
				case 51:		return	"AbschreibungBWSumme";
				case 52:		return	"ZuschreibungBW";
				case 53:		return	"StandWjBegSoPo";
				case 54:		return	"ZugangAbschrSoAfa";
				case 55:		return	"AbgangSoPo";
				case 56:		return	"UmbuchungPlusSoPo";
				case 57:		return	"UmbuchungMinusSoPo";
				case 58:		return	"AbschreibungSoPoAufl";
				case 59:		return	"ZuschreibungSoPo";
				case 60:		return	"StandWjEndSoPo";
				case 61:		return	"StandWjEndBW";
				case 62:		return	"AfaRestProz";
				case 63:		return	"AbschreibungBWSoAfa";
				case 64:		return	"ZugangSoPoSumme";
				case 65:		return	"UmbuchKontoPlusAhk";
				case 66:		return	"UmbuchKontoPlusBw";
				case 67:		return	"UmbuchKontoMinusAhk";
				case 68:		return	"UmbuchKontoMinusBw";
				case 69:		return	"DatumBisAnzeige";
				case 70:		return	"ZuschreibungAhk";
				case 71:		return	"ZuschreibungNAAbschr";
				case 72:		return	"ZuschreibungNAAhk";
				case 73:		return	"ZuschreibungNABw";
				case 74:		return	"ZuschreibungNASoPo";
				case 75:		return	"ZugangAhkSumme";
				case 76:		return	"KumulierteAbschr";
				case 77:		return	"ZuschrAhkSumme";
				case 78:		return	"ZuschrBwSumme";
				case 79:		return	"ZuschrSopoSumme";
				case 80:		return	"ZuschrAbschrSumme";
				case 81:		return	"ZugAbschrKum";
				case 82:		return	"ZugAbschrSumKum";
				case 83:		return	"KalkZinsBetrag";
				case 84:		return	"KalkZins";
				case 85:		return	"KostXPlusAhk";
				case 86:		return	"KostXPlusAbschreibung";
				case 87:		return	"KostXPlusBw";
				case 88:		return	"KostXPlusSopo";
				case 89:		return	"KostXMinusAhk";
				case 90:		return	"KostXMinusAbschreibung";
				case 91:		return	"KostXMinusBw";
				case 92:		return	"KostXMinusSopo";
				case 93:		return	"SimAnzeige";
			}
			return null;
		}

		public static int IndexFromName(string propertyName) 
		{
			switch(propertyName) 
			{
				case "MdtId":  return 0;
				case "Bereich":  return 1;
				case "WjId":  return 2;
				case "GueltigAb":  return 3;
				case "GueltigBis":  return 4;
				case "WgId":  return 5;
				case "InventarNr":  return 6;
				case "InventarBez":  return 7;
				case "FlagAfaRech":  return 8;
				case "AfaArt":  return 9;
				case "AfaArtKurz":  return 10;
				case "SAfaArt":  return 11;
				case "SAfaArtKurz":  return 12;
				case "KontoNr":  return 13;
				case "KontoBez1":  return 14;
				case "KontoBez2":  return 15;
				case "KstNr":  return 16;
				case "KstBezK":  return 17;
				case "KstBezL":  return 18;
				case "KtrNr":  return 19;
				case "KtrBezK":  return 20;
				case "KtrBezL":  return 21;
				case "FilialNr":  return 22;
				case "FilialBez":  return 23;
				case "AhkDatum":  return 24;
				case "GesNd":  return 25;
				case "AfaProz":  return 26;
				case "AbgangAbschr":  return 27;
				case "StandWjBegAhk":  return 28;
				case "AbgangAhk":  return 29;
				case "ZugangAhk":  return 30;
				case "UmbuchungPlusAhk":  return 31;
				case "UmbuchungMinusAhk":  return 32;
				case "StandWjEndAhk":  return 33;
				case "StandWjBegAbschr":  return 34;
				case "ZugangAbschr":  return 35;
				case "ZugangAbschrTeilwert":  return 36;
				case "ZugangSoPo":  return 37;
				case "ZugangAbschrAhkAbzug":  return 38;
				case "ZugangAbschrSumme":  return 39;
				case "UmbuchungPlusAbschr":  return 40;
				case "UmbuchungMinusAbschr":  return 41;
				case "ZuschreibungAbschr":  return 42;
				case "StandWjEndAbschr":  return 43;
				case "StandWjBegBW":  return 44;
				case "ZugangBW":  return 45;
				case "AbgangBW":  return 46;
				case "UmbuchungPlusBW":  return 47;
				case "UmbuchungMinusBW":  return 48;
				case "AbschreibungBW":  return 49;
				case "AbschreibungBWTeilwert":  return 50;
				case "AbschreibungBWSumme":  return 51;
				case "ZuschreibungBW":  return 52;
				case "StandWjBegSoPo":  return 53;
				case "ZugangAbschrSoAfa":  return 54;
				case "AbgangSoPo":  return 55;
				case "UmbuchungPlusSoPo":  return 56;
				case "UmbuchungMinusSoPo":  return 57;
				case "AbschreibungSoPoAufl":  return 58;
				case "ZuschreibungSoPo":  return 59;
				case "StandWjEndSoPo":  return 60;
				case "StandWjEndBW":  return 61;
				case "AfaRestProz":  return 62;
				case "AbschreibungBWSoAfa":  return 63;
				case "ZugangSoPoSumme":  return 64;
				case "UmbuchKontoPlusAhk":  return 65;
				case "UmbuchKontoPlusBw":  return 66;
				case "UmbuchKontoMinusAhk":  return 67;
				case "UmbuchKontoMinusBw":  return 68;
				case "DatumBisAnzeige":  return 69;
				case "ZuschreibungAhk":  return 70;
				case "ZuschreibungNAAbschr":  return 71;
				case "ZuschreibungNAAhk":  return 72;
				case "ZuschreibungNABw":  return 73;
				case "ZuschreibungNASoPo":  return 74;
				case "ZugangAhkSumme":  return 75;
				case "KumulierteAbschr":  return 76;
				case "ZuschrAhkSumme":  return 77;
				case "ZuschrBwSumme":  return 78;
				case "ZuschrSopoSumme":  return 79;
				case "ZuschrAbschrSumme":  return 80;
				case "ZugAbschrKum":  return 81;
				case "ZugAbschrSumKum":  return 82;
				case "KalkZinsBetrag":  return 83;
				case "KalkZins":  return 84;
				case "KostXPlusAhk":  return 85;
				case "KostXPlusAbschreibung":  return 86;
				case "KostXPlusBw":  return 87;
				case "KostXPlusSopo":  return 88;
				case "KostXMinusAhk":  return 89;
				case "KostXMinusAbschreibung":  return 90;
				case "KostXMinusBw":  return 91;
				case "KostXMinusSopo":  return 92;
				case "SimAnzeige":  return 93;
			}
			return -1;
		}

	}

}
