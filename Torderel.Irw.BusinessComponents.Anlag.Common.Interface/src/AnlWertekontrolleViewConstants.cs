namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	
	
	#region Constants
	/// <summary>
	/// Generated code that is based on the naming convention.
	/// </summary>
	/// <remarks>WARNING: Do not modify this code, since all changes will be lost.</remarks>
	[GeneratedCode("Cockpit", "")]
	public partial struct AnlWertekontrolleViewConstants
	{
		/// <summary>Type name.</summary>
		public const string TypeName = "AnlWertekontrolleView";
		/// <summary>Determines the property name based on its propertyIndex.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case 0: return "MdtId";
				case 1: return "Bereich";
				case 2: return "WjId";
				case 3: return "WgId";
				case 4: return "Status";
				case 5: return "KontoNr";
				case 6: return "KBez";
				case 7: return "InventarNr";
				case 8: return "InventarBez";
				case 9: return "KontoNrKBez";
				case 10: return "StandWjBegAhk";
				case 11: return "ZugangAhk";
				case 12: return "AbgangAhk";
				case 13: return "UmbuchungPlusAhk";
				case 14: return "UmbuchungMinusAhk";
				case 15: return "KumulierteAbschr";
				case 16: return "ZugangAbschrSumme";
				case 17: return "ZuschrAhkSumme";
				case 18: return "StandWjEndBW";
				case 19: return "StandWjBegBW";
				case 20: return "FilialNr";
				case 21: return "KstNr";
				case 22: return "KtrNr";
				case 23: return "AhkDatum";
				case 24: return "AfAArt";
				case 25: return "GesNd";
				case 26: return "GesRestNd";
				case 27: return "AfARestProz";
				case 28: return "ZuschreibungAhk";
				case 29: return "StandWjEndAhk";
				case 30: return "StandWjBegAbschr";
				case 31: return "ZugangAbschr";
				case 32: return "ZugangAbschrTeilwert";
				case 33: return "ZugangAbschrSoAfa";
				case 34: return "ZugangAbschrAhkAbzug";
				case 35: return "AbgangAbschr";
				case 36: return "UmbuchungPlusAbschr";
				case 37: return "UmbuchungMinusAbschr";
				case 38: return "ZuschreibungAbschr";
				case 39: return "StandWjEndAbschr";
				case 40: return "ZugangBW";
				case 41: return "AbgangBW";
				case 42: return "UmbuchungPlusBW";
				case 43: return "UmbuchungMinusBW";
				case 44: return "AbschreibungBW";
				case 45: return "AbschreibungBWTeilwert";
				case 46: return "AbschreibungBWSoAfa";
				case 47: return "ZuschreibungBW";
				case 48: return "StandWjBegSoPo";
				case 49: return "ZugangSoPo";
				case 50: return "AbgangSoPo";
				case 51: return "UmbuchungPlusSoPo";
				case 52: return "UmbuchungMinusSoPo";
				case 53: return "AbschreibungSoPoAufl";
				case 54: return "ZuschreibungSoPo";
				case 55: return "StandWjEndSoPo";
				case 56: return "UmbuchKontoPlusAhk";
				case 57: return "UmbuchKontoMinusAhk";
				case 58: return "UmbuchKontoPlusBW";
				case 59: return "UmbuchKontoMinusBW";
				default: return null;
			}
		}
				
		/// <summary>Determines the propertyIndex based on its propertyName.</summary>
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case "MdtId": return 0;
				case "Bereich": return 1;
				case "WjId": return 2;
				case "WgId": return 3;
				case "Status": return 4;
				case "KontoNr": return 5;
				case "KBez": return 6;
				case "InventarNr": return 7;
				case "InventarBez": return 8;
				case "KontoNrKBez": return 9;
				case "StandWjBegAhk": return 10;
				case "ZugangAhk": return 11;
				case "AbgangAhk": return 12;
				case "UmbuchungPlusAhk": return 13;
				case "UmbuchungMinusAhk": return 14;
				case "KumulierteAbschr": return 15;
				case "ZugangAbschrSumme": return 16;
				case "ZuschrAhkSumme": return 17;
				case "StandWjEndBW": return 18;
				case "StandWjBegBW": return 19;
				case "FilialNr": return 20;
				case "KstNr": return 21;
				case "KtrNr": return 22;
				case "AhkDatum": return 23;
				case "AfAArt": return 24;
				case "GesNd": return 25;
				case "GesRestNd": return 26;
				case "AfARestProz": return 27;
				case "ZuschreibungAhk": return 28;
				case "StandWjEndAhk": return 29;
				case "StandWjBegAbschr": return 30;
				case "ZugangAbschr": return 31;
				case "ZugangAbschrTeilwert": return 32;
				case "ZugangAbschrSoAfa": return 33;
				case "ZugangAbschrAhkAbzug": return 34;
				case "AbgangAbschr": return 35;
				case "UmbuchungPlusAbschr": return 36;
				case "UmbuchungMinusAbschr": return 37;
				case "ZuschreibungAbschr": return 38;
				case "StandWjEndAbschr": return 39;
				case "ZugangBW": return 40;
				case "AbgangBW": return 41;
				case "UmbuchungPlusBW": return 42;
				case "UmbuchungMinusBW": return 43;
				case "AbschreibungBW": return 44;
				case "AbschreibungBWTeilwert": return 45;
				case "AbschreibungBWSoAfa": return 46;
				case "ZuschreibungBW": return 47;
				case "StandWjBegSoPo": return 48;
				case "ZugangSoPo": return 49;
				case "AbgangSoPo": return 50;
				case "UmbuchungPlusSoPo": return 51;
				case "UmbuchungMinusSoPo": return 52;
				case "AbschreibungSoPoAufl": return 53;
				case "ZuschreibungSoPo": return 54;
				case "StandWjEndSoPo": return 55;
				case "UmbuchKontoPlusAhk": return 56;
				case "UmbuchKontoMinusAhk": return 57;
				case "UmbuchKontoPlusBW": return 58;
				case "UmbuchKontoMinusBW": return 59;
				default: return -1;
			}
		}
		
		/// <summary>Generated property name constants.</summary>
		public struct Properties
		{
			/// <summary>The Mandanten-Id</summary>
			public const string MdtId = "MdtId";
			/// <summary>Der Bereich</summary>
			public const string Bereich = "Bereich";
			/// <summary>Wirtschaftsjahr-Id</summary>
			public const string WjId = "WjId";
			/// <summary>Wirtschaftsgut-Id</summary>
			public const string WgId = "WgId";
			public const string Status = "Status";
			/// <summary>Konto-Nr.</summary>
			public const string KontoNr = "KontoNr";
			/// <summary>K-Bez.</summary>
			public const string KBez = "KBez";
			/// <summary>Inventar-Nr.</summary>
			public const string InventarNr = "InventarNr";
			/// <summary>Inventar-Bez.</summary>
			public const string InventarBez = "InventarBez";
			/// <summary>Konto-Nr./K-Bez.</summary>
			public const string KontoNrKBez = "KontoNrKBez";
			public const string StandWjBegAhk = "StandWjBegAhk";
			/// <summary>Zugang</summary>
			public const string ZugangAhk = "ZugangAhk";
			/// <summary>Abgang</summary>
			public const string AbgangAhk = "AbgangAhk";
			/// <summary>Umbuchung +</summary>
			public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";
			/// <summary>Umbuchung -</summary>
			public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";
			/// <summary>Summe der seit Erwerb aufgelaufenen Abschreibungen</summary>
			public const string KumulierteAbschr = "KumulierteAbschr";
			public const string ZugangAbschrSumme = "ZugangAbschrSumme";
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			public const string ZuschrAhkSumme = "ZuschrAhkSumme";
			public const string StandWjEndBW = "StandWjEndBW";
			/// <summary>Stand des Vorjahres</summary>
			public const string StandWjBegBW = "StandWjBegBW";
			/// <summary>Filial-Nr.</summary>
			public const string FilialNr = "FilialNr";
			/// <summary>Kostenstellen Nr.</summary>
			public const string KstNr = "KstNr";
			/// <summary>Kostentraeger-Nr.</summary>
			public const string KtrNr = "KtrNr";
			/// <summary>Anschaffungs- / Herstellungsdatum</summary>
			public const string AhkDatum = "AhkDatum";
			/// <summary>Art der Abschreibung</summary>
			public const string AfAArt = "AfAArt";
			/// <summary>Nutzungsdauer</summary>
			public const string GesNd = "GesNd";
			/// <summary>Restnutzungsdauer</summary>
			public const string GesRestNd = "GesRestNd";
			/// <summary>Prozentsatz</summary>
			public const string AfARestProz = "AfARestProz";
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			public const string ZuschreibungAhk = "ZuschreibungAhk";
			public const string StandWjEndAhk = "StandWjEndAhk";
			/// <summary>Stand des Vorjahres</summary>
			public const string StandWjBegAbschr = "StandWjBegAbschr";
			/// <summary>Normale Abschreibung</summary>
			public const string ZugangAbschr = "ZugangAbschr";
			/// <summary>Abschreibung auf den niedrigeren Teilwert</summary>
			public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";
			public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";
			public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";
			public const string AbgangAbschr = "AbgangAbschr";
			/// <summary>Umbuchung + Abschreibung</summary>
			public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";
			/// <summary>Umbuchung - Abschreibung</summary>
			public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			public const string ZuschreibungAbschr = "ZuschreibungAbschr";
			public const string StandWjEndAbschr = "StandWjEndAbschr";
			public const string ZugangBW = "ZugangBW";
			public const string AbgangBW = "AbgangBW";
			public const string UmbuchungPlusBW = "UmbuchungPlusBW";
			public const string UmbuchungMinusBW = "UmbuchungMinusBW";
			/// <summary>normale Abschreibung</summary>
			public const string AbschreibungBW = "AbschreibungBW";
			/// <summary>Abschreibung auf d. niedrigeren Teilwert</summary>
			public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";
			public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			public const string ZuschreibungBW = "ZuschreibungBW";
			/// <summary>Stand d. Vorjahres</summary>
			public const string StandWjBegSoPo = "StandWjBegSoPo";
			/// <summary>Zugang</summary>
			public const string ZugangSoPo = "ZugangSoPo";
			/// <summary>Abgang</summary>
			public const string AbgangSoPo = "AbgangSoPo";
			/// <summary>Umbuchung +</summary>
			public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";
			/// <summary>Umbuchung -</summary>
			public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";
			/// <summary>Auflösung</summary>
			public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";
			/// <summary>Zuschreibung</summary>
			public const string ZuschreibungSoPo = "ZuschreibungSoPo";
			public const string StandWjEndSoPo = "StandWjEndSoPo";
			/// <summary>Umbuchung +</summary>
			public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";
			/// <summary>Umbuchung -</summary>
			public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";
			public const string UmbuchKontoPlusBW = "UmbuchKontoPlusBW";
			public const string UmbuchKontoMinusBW = "UmbuchKontoMinusBW";
		}
		
		/// <summary>Generated property indexer constants as an enum.</summary>
		public enum PropertiesEnum
		{
			/// <summary>The Mandanten-Id</summary>
			MdtId = 0,
			/// <summary>Der Bereich</summary>
			Bereich = 1,
			/// <summary>Wirtschaftsjahr-Id</summary>
			WjId = 2,
			/// <summary>Wirtschaftsgut-Id</summary>
			WgId = 3,
			Status = 4,
			/// <summary>Konto-Nr.</summary>
			KontoNr = 5,
			/// <summary>K-Bez.</summary>
			KBez = 6,
			/// <summary>Inventar-Nr.</summary>
			InventarNr = 7,
			/// <summary>Inventar-Bez.</summary>
			InventarBez = 8,
			/// <summary>Konto-Nr./K-Bez.</summary>
			KontoNrKBez = 9,
			StandWjBegAhk = 10,
			/// <summary>Zugang</summary>
			ZugangAhk = 11,
			/// <summary>Abgang</summary>
			AbgangAhk = 12,
			/// <summary>Umbuchung +</summary>
			UmbuchungPlusAhk = 13,
			/// <summary>Umbuchung -</summary>
			UmbuchungMinusAhk = 14,
			/// <summary>Summe der seit Erwerb aufgelaufenen Abschreibungen</summary>
			KumulierteAbschr = 15,
			ZugangAbschrSumme = 16,
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			ZuschrAhkSumme = 17,
			StandWjEndBW = 18,
			/// <summary>Stand des Vorjahres</summary>
			StandWjBegBW = 19,
			/// <summary>Filial-Nr.</summary>
			FilialNr = 20,
			/// <summary>Kostenstellen Nr.</summary>
			KstNr = 21,
			/// <summary>Kostentraeger-Nr.</summary>
			KtrNr = 22,
			/// <summary>Anschaffungs- / Herstellungsdatum</summary>
			AhkDatum = 23,
			/// <summary>Art der Abschreibung</summary>
			AfAArt = 24,
			/// <summary>Nutzungsdauer</summary>
			GesNd = 25,
			/// <summary>Restnutzungsdauer</summary>
			GesRestNd = 26,
			/// <summary>Prozentsatz</summary>
			AfARestProz = 27,
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			ZuschreibungAhk = 28,
			StandWjEndAhk = 29,
			/// <summary>Stand des Vorjahres</summary>
			StandWjBegAbschr = 30,
			/// <summary>Normale Abschreibung</summary>
			ZugangAbschr = 31,
			/// <summary>Abschreibung auf den niedrigeren Teilwert</summary>
			ZugangAbschrTeilwert = 32,
			ZugangAbschrSoAfa = 33,
			ZugangAbschrAhkAbzug = 34,
			AbgangAbschr = 35,
			/// <summary>Umbuchung + Abschreibung</summary>
			UmbuchungPlusAbschr = 36,
			/// <summary>Umbuchung - Abschreibung</summary>
			UmbuchungMinusAbschr = 37,
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			ZuschreibungAbschr = 38,
			StandWjEndAbschr = 39,
			ZugangBW = 40,
			AbgangBW = 41,
			UmbuchungPlusBW = 42,
			UmbuchungMinusBW = 43,
			/// <summary>normale Abschreibung</summary>
			AbschreibungBW = 44,
			/// <summary>Abschreibung auf d. niedrigeren Teilwert</summary>
			AbschreibungBWTeilwert = 45,
			AbschreibungBWSoAfa = 46,
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			ZuschreibungBW = 47,
			/// <summary>Stand d. Vorjahres</summary>
			StandWjBegSoPo = 48,
			/// <summary>Zugang</summary>
			ZugangSoPo = 49,
			/// <summary>Abgang</summary>
			AbgangSoPo = 50,
			/// <summary>Umbuchung +</summary>
			UmbuchungPlusSoPo = 51,
			/// <summary>Umbuchung -</summary>
			UmbuchungMinusSoPo = 52,
			/// <summary>Auflösung</summary>
			AbschreibungSoPoAufl = 53,
			/// <summary>Zuschreibung</summary>
			ZuschreibungSoPo = 54,
			StandWjEndSoPo = 55,
			/// <summary>Umbuchung +</summary>
			UmbuchKontoPlusAhk = 56,
			/// <summary>Umbuchung -</summary>
			UmbuchKontoMinusAhk = 57,
			UmbuchKontoPlusBW = 58,
			UmbuchKontoMinusBW = 59,
		}
		
		/// <summary>Generated property indexer constants as a nested struct, providing int constants.</summary>
		public struct PropertiesInt
		{
			/// <summary>The Mandanten-Id</summary>
			public const int MdtId = 0;
			/// <summary>Der Bereich</summary>
			public const int Bereich = 1;
			/// <summary>Wirtschaftsjahr-Id</summary>
			public const int WjId = 2;
			/// <summary>Wirtschaftsgut-Id</summary>
			public const int WgId = 3;
			public const int Status = 4;
			/// <summary>Konto-Nr.</summary>
			public const int KontoNr = 5;
			/// <summary>K-Bez.</summary>
			public const int KBez = 6;
			/// <summary>Inventar-Nr.</summary>
			public const int InventarNr = 7;
			/// <summary>Inventar-Bez.</summary>
			public const int InventarBez = 8;
			/// <summary>Konto-Nr./K-Bez.</summary>
			public const int KontoNrKBez = 9;
			public const int StandWjBegAhk = 10;
			/// <summary>Zugang</summary>
			public const int ZugangAhk = 11;
			/// <summary>Abgang</summary>
			public const int AbgangAhk = 12;
			/// <summary>Umbuchung +</summary>
			public const int UmbuchungPlusAhk = 13;
			/// <summary>Umbuchung -</summary>
			public const int UmbuchungMinusAhk = 14;
			/// <summary>Summe der seit Erwerb aufgelaufenen Abschreibungen</summary>
			public const int KumulierteAbschr = 15;
			public const int ZugangAbschrSumme = 16;
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			public const int ZuschrAhkSumme = 17;
			public const int StandWjEndBW = 18;
			/// <summary>Stand des Vorjahres</summary>
			public const int StandWjBegBW = 19;
			/// <summary>Filial-Nr.</summary>
			public const int FilialNr = 20;
			/// <summary>Kostenstellen Nr.</summary>
			public const int KstNr = 21;
			/// <summary>Kostentraeger-Nr.</summary>
			public const int KtrNr = 22;
			/// <summary>Anschaffungs- / Herstellungsdatum</summary>
			public const int AhkDatum = 23;
			/// <summary>Art der Abschreibung</summary>
			public const int AfAArt = 24;
			/// <summary>Nutzungsdauer</summary>
			public const int GesNd = 25;
			/// <summary>Restnutzungsdauer</summary>
			public const int GesRestNd = 26;
			/// <summary>Prozentsatz</summary>
			public const int AfARestProz = 27;
			/// <summary>Zuschreibung auf Anschaffungs- / Herstellungskosten</summary>
			public const int ZuschreibungAhk = 28;
			public const int StandWjEndAhk = 29;
			/// <summary>Stand des Vorjahres</summary>
			public const int StandWjBegAbschr = 30;
			/// <summary>Normale Abschreibung</summary>
			public const int ZugangAbschr = 31;
			/// <summary>Abschreibung auf den niedrigeren Teilwert</summary>
			public const int ZugangAbschrTeilwert = 32;
			public const int ZugangAbschrSoAfa = 33;
			public const int ZugangAbschrAhkAbzug = 34;
			public const int AbgangAbschr = 35;
			/// <summary>Umbuchung + Abschreibung</summary>
			public const int UmbuchungPlusAbschr = 36;
			/// <summary>Umbuchung - Abschreibung</summary>
			public const int UmbuchungMinusAbschr = 37;
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			public const int ZuschreibungAbschr = 38;
			public const int StandWjEndAbschr = 39;
			public const int ZugangBW = 40;
			public const int AbgangBW = 41;
			public const int UmbuchungPlusBW = 42;
			public const int UmbuchungMinusBW = 43;
			/// <summary>normale Abschreibung</summary>
			public const int AbschreibungBW = 44;
			/// <summary>Abschreibung auf d. niedrigeren Teilwert</summary>
			public const int AbschreibungBWTeilwert = 45;
			public const int AbschreibungBWSoAfa = 46;
			/// <summary>Zuschreibung auf den hoeheren Teilwert</summary>
			public const int ZuschreibungBW = 47;
			/// <summary>Stand d. Vorjahres</summary>
			public const int StandWjBegSoPo = 48;
			/// <summary>Zugang</summary>
			public const int ZugangSoPo = 49;
			/// <summary>Abgang</summary>
			public const int AbgangSoPo = 50;
			/// <summary>Umbuchung +</summary>
			public const int UmbuchungPlusSoPo = 51;
			/// <summary>Umbuchung -</summary>
			public const int UmbuchungMinusSoPo = 52;
			/// <summary>Auflösung</summary>
			public const int AbschreibungSoPoAufl = 53;
			/// <summary>Zuschreibung</summary>
			public const int ZuschreibungSoPo = 54;
			public const int StandWjEndSoPo = 55;
			/// <summary>Umbuchung +</summary>
			public const int UmbuchKontoPlusAhk = 56;
			/// <summary>Umbuchung -</summary>
			public const int UmbuchKontoMinusAhk = 57;
			public const int UmbuchKontoPlusBW = 58;
			public const int UmbuchKontoMinusBW = 59;
		}
	}
	#endregion
}
