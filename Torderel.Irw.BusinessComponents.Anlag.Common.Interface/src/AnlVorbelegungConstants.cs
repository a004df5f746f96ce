namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	
	
	#region Constants
	/// <summary>
	/// Generated code that is based on the naming convention.
	/// </summary>
	/// <remarks>WARNING: Do not modify this code, since all changes will be lost.</remarks>
	[GeneratedCode("Cockpit", "")]
	public struct AnlVorbelegungConstants
	{
		/// <summary>Type name.</summary>
		public const string TypeName = "AnlVorbelegung";
		/// <summary>Determines the property name based on its propertyIndex.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case 0: return "MdtId";
				case 1: return "Bereich";
				case 2: return "WjId";
				case 3: return "VorbArt";
				case 4: return "AfaArt";
				case 5: return "AfaBegNeu";
				case 6: return "AfaBegNa";
				case 7: return "UebDegLin";
				case 8: return "Restw";
				case 9: return "SAfaBerueck";
				case 10: return "LebLaufAkt";
				case 11: return "StdSAfa";
				case 12: return "SAfaGesProz";
				case 13: return "RestBegZeit";
				case 14: return "BuchungSoPo";
				case 15: return "IndTabNr";
				case 16: return "RundungsOption";
				case 17: return "AnhalteProz";
				case 18: return "AutoVollabg";
				case 19: return "VollabgangMitAfa";
				case 20: return "BuchSoAbschrBetrag";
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
				case "VorbArt": return 3;
				case "AfaArt": return 4;
				case "AfaBegNeu": return 5;
				case "AfaBegNa": return 6;
				case "UebDegLin": return 7;
				case "Restw": return 8;
				case "SAfaBerueck": return 9;
				case "LebLaufAkt": return 10;
				case "StdSAfa": return 11;
				case "SAfaGesProz": return 12;
				case "RestBegZeit": return 13;
				case "BuchungSoPo": return 14;
				case "IndTabNr": return 15;
				case "RundungsOption": return 16;
				case "AnhalteProz": return 17;
				case "AutoVollabg": return 18;
				case "VollabgangMitAfa": return 19;
				case "BuchSoAbschrBetrag": return 20;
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
			/// <summary>Art der Vorbelegung</summary>
			public const string VorbArt = "VorbArt";
			/// <summary>AfA-Art</summary>
			public const string AfaArt = "AfaArt";
			/// <summary>Neuer AfA-Beginn</summary>
			public const string AfaBegNeu = "AfaBegNeu";
			public const string AfaBegNa = "AfaBegNa";
			public const string UebDegLin = "UebDegLin";
			/// <summary>Restwert</summary>
			public const string Restw = "Restw";
			/// <summary>Sonderabschreibung bereits beruecksichtigt</summary>
			public const string SAfaBerueck = "SAfaBerueck";
			public const string LebLaufAkt = "LebLaufAkt";
			public const string StdSAfa = "StdSAfa";
			public const string SAfaGesProz = "SAfaGesProz";
			public const string RestBegZeit = "RestBegZeit";
			public const string BuchungSoPo = "BuchungSoPo";
			public const string IndTabNr = "IndTabNr";
			/// <summary>Rundungsoption</summary>
			public const string RundungsOption = "RundungsOption";
			/// <summary>Anhalteprozentsatz</summary>
			public const string AnhalteProz = "AnhalteProz";
			public const string AutoVollabg = "AutoVollabg";
			public const string VollabgangMitAfa = "VollabgangMitAfa";
			public const string BuchSoAbschrBetrag = "BuchSoAbschrBetrag";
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
			/// <summary>Art der Vorbelegung</summary>
			VorbArt = 3,
			/// <summary>AfA-Art</summary>
			AfaArt = 4,
			/// <summary>Neuer AfA-Beginn</summary>
			AfaBegNeu = 5,
			AfaBegNa = 6,
			UebDegLin = 7,
			/// <summary>Restwert</summary>
			Restw = 8,
			/// <summary>Sonderabschreibung bereits beruecksichtigt</summary>
			SAfaBerueck = 9,
			LebLaufAkt = 10,
			StdSAfa = 11,
			SAfaGesProz = 12,
			RestBegZeit = 13,
			BuchungSoPo = 14,
			IndTabNr = 15,
			/// <summary>Rundungsoption</summary>
			RundungsOption = 16,
			/// <summary>Anhalteprozentsatz</summary>
			AnhalteProz = 17,
			AutoVollabg = 18,
			VollabgangMitAfa = 19,
			BuchSoAbschrBetrag = 20,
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
			/// <summary>Art der Vorbelegung</summary>
			public const int VorbArt = 3;
			/// <summary>AfA-Art</summary>
			public const int AfaArt = 4;
			/// <summary>Neuer AfA-Beginn</summary>
			public const int AfaBegNeu = 5;
			public const int AfaBegNa = 6;
			public const int UebDegLin = 7;
			/// <summary>Restwert</summary>
			public const int Restw = 8;
			/// <summary>Sonderabschreibung bereits beruecksichtigt</summary>
			public const int SAfaBerueck = 9;
			public const int LebLaufAkt = 10;
			public const int StdSAfa = 11;
			public const int SAfaGesProz = 12;
			public const int RestBegZeit = 13;
			public const int BuchungSoPo = 14;
			public const int IndTabNr = 15;
			/// <summary>Rundungsoption</summary>
			public const int RundungsOption = 16;
			/// <summary>Anhalteprozentsatz</summary>
			public const int AnhalteProz = 17;
			public const int AutoVollabg = 18;
			public const int VollabgangMitAfa = 19;
			public const int BuchSoAbschrBetrag = 20;
		}
	}
	#endregion
}
