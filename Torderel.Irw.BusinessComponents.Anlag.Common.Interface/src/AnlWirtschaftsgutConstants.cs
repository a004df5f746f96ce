namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	
	
	#region Constants
	/// <summary>
	/// Generated code that is based on the naming convention.
	/// </summary>
	/// <remarks>WARNING: Do not modify this code, since all changes will be lost.</remarks>
	[GeneratedCode("Cockpit", "")]
	public struct AnlWirtschaftsgutConstants
	{
		/// <summary>Type name.</summary>
		public const string TypeName = "AnlWirtschaftsgut";
		/// <summary>Determines the property name based on its propertyIndex.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case 0: return "MdtId";
				case 1: return "Bereich";
				case 2: return "WgId";
				case 3: return "LebAkte";
				case 4: return "F_LebAkte";
				case 5: return "WjAnlage";
				case 6: return "RechDatum";
				case 7: return "VgNr";
				case 8: return "OberWgNr";
				case 9: return "BtrNr";
				case 10: return "VollabgangMitAfa";
				case 11: return "VollabgangDat";
				case 12: return "FehlerWj";
				case 13: return "AnmId";
				case 14: return "InvGuid";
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
				case "WgId": return 2;
				case "LebAkte": return 3;
				case "F_LebAkte": return 4;
				case "WjAnlage": return 5;
				case "RechDatum": return 6;
				case "VgNr": return 7;
				case "OberWgNr": return 8;
				case "BtrNr": return 9;
				case "VollabgangMitAfa": return 10;
				case "VollabgangDat": return 11;
				case "FehlerWj": return 12;
				case "AnmId": return 13;
				case "InvGuid": return 14;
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
			public const string WgId = "WgId";
			public const string LebAkte = "LebAkte";
			public const string F_LebAkte = "F_LebAkte";
			/// <summary>Anlage im Wirtschaftsjahr</summary>
			public const string WjAnlage = "WjAnlage";
			/// <summary>Rechnungsdatum</summary>
			public const string RechDatum = "RechDatum";
			/// <summary>Vermoegensgegenstands-Nr.</summary>
			public const string VgNr = "VgNr";
			/// <summary>Zugehoerige Ober-Vermoegensgegenstands-Nr.</summary>
			public const string OberWgNr = "OberWgNr";
			/// <summary>Betriebsstaetten-Nr.</summary>
			public const string BtrNr = "BtrNr";
			public const string VollabgangMitAfa = "VollabgangMitAfa";
			public const string VollabgangDat = "VollabgangDat";
			public const string FehlerWj = "FehlerWj";
			/// <summary>Anmerkung  - ID</summary>
			public const string AnmId = "AnmId";
			/// <summary>InvGuid</summary>
			public const string InvGuid = "InvGuid";
		}
		
		/// <summary>Generated property indexer constants as an enum.</summary>
		public enum PropertiesEnum
		{
			/// <summary>The Mandanten-Id</summary>
			MdtId = 0,
			/// <summary>Der Bereich</summary>
			Bereich = 1,
			WgId = 2,
			LebAkte = 3,
			F_LebAkte = 4,
			/// <summary>Anlage im Wirtschaftsjahr</summary>
			WjAnlage = 5,
			/// <summary>Rechnungsdatum</summary>
			RechDatum = 6,
			/// <summary>Vermoegensgegenstands-Nr.</summary>
			VgNr = 7,
			/// <summary>Zugehoerige Ober-Vermoegensgegenstands-Nr.</summary>
			OberWgNr = 8,
			/// <summary>Betriebsstaetten-Nr.</summary>
			BtrNr = 9,
			VollabgangMitAfa = 10,
			VollabgangDat = 11,
			FehlerWj = 12,
			/// <summary>Anmerkung  - ID</summary>
			AnmId = 13,
			/// <summary>InvGuid</summary>
			InvGuid = 14,
		}
		
		/// <summary>Generated property indexer constants as a nested struct, providing int constants.</summary>
		public struct PropertiesInt
		{
			/// <summary>The Mandanten-Id</summary>
			public const int MdtId = 0;
			/// <summary>Der Bereich</summary>
			public const int Bereich = 1;
			public const int WgId = 2;
			public const int LebAkte = 3;
			public const int F_LebAkte = 4;
			/// <summary>Anlage im Wirtschaftsjahr</summary>
			public const int WjAnlage = 5;
			/// <summary>Rechnungsdatum</summary>
			public const int RechDatum = 6;
			/// <summary>Vermoegensgegenstands-Nr.</summary>
			public const int VgNr = 7;
			/// <summary>Zugehoerige Ober-Vermoegensgegenstands-Nr.</summary>
			public const int OberWgNr = 8;
			/// <summary>Betriebsstaetten-Nr.</summary>
			public const int BtrNr = 9;
			public const int VollabgangMitAfa = 10;
			public const int VollabgangDat = 11;
			public const int FehlerWj = 12;
			/// <summary>Anmerkung  - ID</summary>
			public const int AnmId = 13;
			/// <summary>InvGuid</summary>
			public const int InvGuid = 14;
		}
	}
	#endregion
}
