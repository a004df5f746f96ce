namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using System.CodeDom.Compiler;
	using System;

	/// <summary>
	/// Typ: AnlInventarsummenPBVTemp
	/// </summary>
	[GeneratedCode("Cockpit","")]
	public struct AnlInventarsummenPBVTempConstants
	{
		/// <summary>
		/// Typename
		/// </summary>
		public const string TypeName = "AnlInventarsummenPBVTemp";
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
			/// FoerderId
			/// </summary>
			public const string FoerderId = "FoerderId";
			/// <summary>
			/// WjId
			/// </summary>
			public const string WjId = "WjId";
			/// <summary>
			/// GueltigBis
			/// </summary>
			public const string GueltigBis = "GueltigBis";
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
			/// FAbschrZg
			/// </summary>
			public const string FAbschrZg = "FAbschrZg";
			/// <summary>
			/// FAbschrUmPlus
			/// </summary>
			public const string FAbschrUmPlus = "FAbschrUmPlus";
			/// <summary>
			/// FAbschrUmMinus
			/// </summary>
			public const string FAbschrUmMinus = "FAbschrUmMinus";
			/// <summary>
			/// FAbschrZs
			/// </summary>
			public const string FAbschrZs = "FAbschrZs";
			/// <summary>
			/// FAbschrAg
			/// </summary>
			public const string FAbschrAg = "FAbschrAg";
			/// <summary>
			/// FAbschrEB
			/// </summary>
			public const string FAbschrEB = "FAbschrEB";
			/// <summary>
			/// FBwAB
			/// </summary>
			public const string FBwAB = "FBwAB";
			/// <summary>
			/// FBwEB
			/// </summary>
			public const string FBwEB = "FBwEB";
			/// <summary>
			/// FAbschrInd
			/// </summary>
			public const string FAbschrInd = "FAbschrInd";
			/// <summary>
			/// FNd
			/// </summary>
			public const string FNd = "FNd";
			/// <summary>
			/// FAB
			/// </summary>
			public const string FAB = "FAB";
			/// <summary>
			/// FZugang
			/// </summary>
			public const string FZugang = "FZugang";
			/// <summary>
			/// FUmbuPlus
			/// </summary>
			public const string FUmbuPlus = "FUmbuPlus";
			/// <summary>
			/// FUmbuMinus
			/// </summary>
			public const string FUmbuMinus = "FUmbuMinus";
			/// <summary>
			/// FAbgang
			/// </summary>
			public const string FAbgang = "FAbgang";
			/// <summary>
			/// FEB
			/// </summary>
			public const string FEB = "FEB";
			/// <summary>
			/// FAbschrAB
			/// </summary>
			public const string FAbschrAB = "FAbschrAB";
			/// <summary>
			/// FProz
			/// </summary>
			public const string FProz = "FProz";
			/// <summary>
			/// ConnectionId
			/// </summary>
			public const string ConnectionId = "ConnectionId";
			/// <summary>
			/// FAbschrZsSumme
			/// </summary>
			public const string FAbschrZsSumme = "FAbschrZsSumme";
			/// <summary>
			/// FAbschrZgSumme
			/// </summary>
			public const string FAbschrZgSumme = "FAbschrZgSumme";
			/// <summary>
			/// FZugangSumme
			/// </summary>
			public const string FZugangSumme = "FZugangSumme";
			/// <summary>
			/// FlagIfbStpfl
			/// </summary>
			public const string FlagIfbStpfl = "FlagIfbStpfl";
			/// <summary>
			/// FKostXPlusAhk
			/// </summary>
			public const string FKostXPlusAhk = "FKostXPlusAhk";
			/// <summary>
			/// FKostXPlusAbschr
			/// </summary>
			public const string FKostXPlusAbschr = "FKostXPlusAbschr";
			/// <summary>
			/// FKostXMinusAhk
			/// </summary>
			public const string FKostXMinusAhk = "FKostXMinusAhk";
			/// <summary>
			/// FKostXMinusAbschr
			/// </summary>
			public const string FKostXMinusAbschr = "FKostXMinusAbschr";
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
			/// FoerderId
			/// </summary>
			public const int FoerderId = 5;
			/// <summary>
			/// WjId
			/// </summary>
			public const int WjId = 6;
			/// <summary>
			/// GueltigBis
			/// </summary>
			public const int GueltigBis = 7;
			/// <summary>
			/// FilialNr
			/// </summary>
			public const int FilialNr = 8;
			/// <summary>
			/// KontoNr
			/// </summary>
			public const int KontoNr = 9;
			/// <summary>
			/// KstNr
			/// </summary>
			public const int KstNr = 10;
			/// <summary>
			/// KtrNr
			/// </summary>
			public const int KtrNr = 11;
			/// <summary>
			/// FAbschrZg
			/// </summary>
			public const int FAbschrZg = 12;
			/// <summary>
			/// FAbschrUmPlus
			/// </summary>
			public const int FAbschrUmPlus = 13;
			/// <summary>
			/// FAbschrUmMinus
			/// </summary>
			public const int FAbschrUmMinus = 14;
			/// <summary>
			/// FAbschrZs
			/// </summary>
			public const int FAbschrZs = 15;
			/// <summary>
			/// FAbschrAg
			/// </summary>
			public const int FAbschrAg = 16;
			/// <summary>
			/// FAbschrEB
			/// </summary>
			public const int FAbschrEB = 17;
			/// <summary>
			/// FBwAB
			/// </summary>
			public const int FBwAB = 18;
			/// <summary>
			/// FBwEB
			/// </summary>
			public const int FBwEB = 19;
			/// <summary>
			/// FAbschrInd
			/// </summary>
			public const int FAbschrInd = 20;
			/// <summary>
			/// FNd
			/// </summary>
			public const int FNd = 21;
			/// <summary>
			/// FAB
			/// </summary>
			public const int FAB = 22;
			/// <summary>
			/// FZugang
			/// </summary>
			public const int FZugang = 23;
			/// <summary>
			/// FUmbuPlus
			/// </summary>
			public const int FUmbuPlus = 24;
			/// <summary>
			/// FUmbuMinus
			/// </summary>
			public const int FUmbuMinus = 25;
			/// <summary>
			/// FAbgang
			/// </summary>
			public const int FAbgang = 26;
			/// <summary>
			/// FEB
			/// </summary>
			public const int FEB = 27;
			/// <summary>
			/// FAbschrAB
			/// </summary>
			public const int FAbschrAB = 28;
			/// <summary>
			/// FProz
			/// </summary>
			public const int FProz = 29;
			/// <summary>
			/// ConnectionId
			/// </summary>
			public const int ConnectionId = 30;
			/// <summary>
			/// FAbschrZsSumme
			/// </summary>
			public const int FAbschrZsSumme = 31;
			/// <summary>
			/// FAbschrZgSumme
			/// </summary>
			public const int FAbschrZgSumme = 32;
			/// <summary>
			/// FZugangSumme
			/// </summary>
			public const int FZugangSumme = 33;
			/// <summary>
			/// FlagIfbStpfl
			/// </summary>
			public const int FlagIfbStpfl = 34;
			/// <summary>
			/// FKostXPlusAhk
			/// </summary>
			public const int FKostXPlusAhk = 35;
			/// <summary>
			/// FKostXPlusAbschr
			/// </summary>
			public const int FKostXPlusAbschr = 36;
			/// <summary>
			/// FKostXMinusAhk
			/// </summary>
			public const int FKostXMinusAhk = 37;
			/// <summary>
			/// FKostXMinusAbschr
			/// </summary>
			public const int FKostXMinusAbschr = 38;
			/// <summary>
			/// InstanzId
			/// </summary>
			public const int InstanzId = 39;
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
			/// FoerderId
			/// </summary>
			FoerderId,
			/// <summary>
			/// WjId
			/// </summary>
			WjId,
			/// <summary>
			/// GueltigBis
			/// </summary>
			GueltigBis,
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
			/// FAbschrZg
			/// </summary>
			FAbschrZg,
			/// <summary>
			/// FAbschrUmPlus
			/// </summary>
			FAbschrUmPlus,
			/// <summary>
			/// FAbschrUmMinus
			/// </summary>
			FAbschrUmMinus,
			/// <summary>
			/// FAbschrZs
			/// </summary>
			FAbschrZs,
			/// <summary>
			/// FAbschrAg
			/// </summary>
			FAbschrAg,
			/// <summary>
			/// FAbschrEB
			/// </summary>
			FAbschrEB,
			/// <summary>
			/// FBwAB
			/// </summary>
			FBwAB,
			/// <summary>
			/// FBwEB
			/// </summary>
			FBwEB,
			/// <summary>
			/// FAbschrInd
			/// </summary>
			FAbschrInd,
			/// <summary>
			/// FNd
			/// </summary>
			FNd,
			/// <summary>
			/// FAB
			/// </summary>
			FAB,
			/// <summary>
			/// FZugang
			/// </summary>
			FZugang,
			/// <summary>
			/// FUmbuPlus
			/// </summary>
			FUmbuPlus,
			/// <summary>
			/// FUmbuMinus
			/// </summary>
			FUmbuMinus,
			/// <summary>
			/// FAbgang
			/// </summary>
			FAbgang,
			/// <summary>
			/// FEB
			/// </summary>
			FEB,
			/// <summary>
			/// FAbschrAB
			/// </summary>
			FAbschrAB,
			/// <summary>
			/// FProz
			/// </summary>
			FProz,
			/// <summary>
			/// ConnectionId
			/// </summary>
			ConnectionId,
			/// <summary>
			/// FAbschrZsSumme
			/// </summary>
			FAbschrZsSumme,
			/// <summary>
			/// FAbschrZgSumme
			/// </summary>
			FAbschrZgSumme,
			/// <summary>
			/// FZugangSumme
			/// </summary>
			FZugangSumme,
			/// <summary>
			/// FlagIfbStpfl
			/// </summary>
			FlagIfbStpfl,
			/// <summary>
			/// FKostXPlusAhk
			/// </summary>
			FKostXPlusAhk,
			/// <summary>
			/// FKostXPlusAbschr
			/// </summary>
			FKostXPlusAbschr,
			/// <summary>
			/// FKostXMinusAhk
			/// </summary>
			FKostXMinusAhk,
			/// <summary>
			/// FKostXMinusAbschr
			/// </summary>
			FKostXMinusAbschr,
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
					return "FoerderId";
				case 6:
					return "WjId";
				case 7:
					return "GueltigBis";
				case 8:
					return "FilialNr";
				case 9:
					return "KontoNr";
				case 10:
					return "KstNr";
				case 11:
					return "KtrNr";
				case 12:
					return "FAbschrZg";
				case 13:
					return "FAbschrUmPlus";
				case 14:
					return "FAbschrUmMinus";
				case 15:
					return "FAbschrZs";
				case 16:
					return "FAbschrAg";
				case 17:
					return "FAbschrEB";
				case 18:
					return "FBwAB";
				case 19:
					return "FBwEB";
				case 20:
					return "FAbschrInd";
				case 21:
					return "FNd";
				case 22:
					return "FAB";
				case 23:
					return "FZugang";
				case 24:
					return "FUmbuPlus";
				case 25:
					return "FUmbuMinus";
				case 26:
					return "FAbgang";
				case 27:
					return "FEB";
				case 28:
					return "FAbschrAB";
				case 29:
					return "FProz";
				case 30:
					return "ConnectionId";
				case 31:
					return "FAbschrZsSumme";
				case 32:
					return "FAbschrZgSumme";
				case 33:
					return "FZugangSumme";
				case 34:
					return "FlagIfbStpfl";
				case 35:
					return "FKostXPlusAhk";
				case 36:
					return "FKostXPlusAbschr";
				case 37:
					return "FKostXMinusAhk";
				case 38:
					return "FKostXMinusAbschr";
				case 39:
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
				case "FoerderId":
					return 5;
				case "WjId":
					return 6;
				case "GueltigBis":
					return 7;
				case "FilialNr":
					return 8;
				case "KontoNr":
					return 9;
				case "KstNr":
					return 10;
				case "KtrNr":
					return 11;
				case "FAbschrZg":
					return 12;
				case "FAbschrUmPlus":
					return 13;
				case "FAbschrUmMinus":
					return 14;
				case "FAbschrZs":
					return 15;
				case "FAbschrAg":
					return 16;
				case "FAbschrEB":
					return 17;
				case "FBwAB":
					return 18;
				case "FBwEB":
					return 19;
				case "FAbschrInd":
					return 20;
				case "FNd":
					return 21;
				case "FAB":
					return 22;
				case "FZugang":
					return 23;
				case "FUmbuPlus":
					return 24;
				case "FUmbuMinus":
					return 25;
				case "FAbgang":
					return 26;
				case "FEB":
					return 27;
				case "FAbschrAB":
					return 28;
				case "FProz":
					return 29;
				case "ConnectionId":
					return 30;
				case "FAbschrZsSumme":
					return 31;
				case "FAbschrZgSumme":
					return 32;
				case "FZugangSumme":
					return 33;
				case "FlagIfbStpfl":
					return 34;
				case "FKostXPlusAhk":
					return 35;
				case "FKostXPlusAbschr":
					return 36;
				case "FKostXMinusAhk":
					return 37;
				case "FKostXMinusAbschr":
					return 38;
				case "InstanzId":
					return 39;
				default:
					return -1;
			}
		}
	}
}
