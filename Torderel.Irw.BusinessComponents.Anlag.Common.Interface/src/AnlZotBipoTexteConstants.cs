namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	////Generated File - Do not Edit!!
	[System.CodeDom.Compiler.GeneratedCode("Cockpit","")]
	public struct AnlZotBipoTexteConstants
	{
		public const string TypeName = "AnlZotBipoTexte";
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string WjId = "WjId";
			public const string ZotNr = "ZotNr";
			public const string BipoId = "BipoId";
			public const string KzDavon = "KzDavon";
			public const string Ebene = "Ebene";
			public const string SortKey1 = "SortKey1";
			public const string SortKey2 = "SortKey2";
			public const string SortKey3 = "SortKey3";
			public const string SortKey4 = "SortKey4";
			public const string SortKey5 = "SortKey5";
			public const string BipoBez1 = "BipoBez1";
			public const string BipoBez2 = "BipoBez2";
			public const string BipoBez3 = "BipoBez3";
			public const string BipoBez4 = "BipoBez4";
			public const string BipoBez5 = "BipoBez5";
			public const string BipoBez6 = "BipoBez6";
			public const string BipoBez7 = "BipoBez7";
			public const string BipoBez8 = "BipoBez8";
			public const string BipoBez9 = "BipoBez9";
			public const string BipoBez10 = "BipoBez10";
			public const string Sprache = "Sprache";
		}

		public struct PropertiesInt		
		{
			public const int MdtId = 0;
			public const int WjId = 1;
			public const int ZotNr = 2;
			public const int BipoId = 3;
			public const int KzDavon = 4;
			public const int Ebene = 5;
			public const int SortKey1 = 6;
			public const int SortKey2 = 7;
			public const int SortKey3 = 8;
			public const int SortKey4 = 9;
			public const int SortKey5 = 10;
			public const int BipoBez1 = 11;
			public const int BipoBez2 = 12;
			public const int BipoBez3 = 13;
			public const int BipoBez4 = 14;
			public const int BipoBez5 = 15;
			public const int BipoBez6 = 16;
			public const int BipoBez7 = 17;
			public const int BipoBez8 = 18;
			public const int BipoBez9 = 19;
			public const int BipoBez10 = 20;
			public const int Sprache = 21;
		}
	 
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			WjId = 1,
			ZotNr = 2,
			BipoId = 3,
			KzDavon = 4,
			Ebene = 5,
			SortKey1 = 6,
			SortKey2 = 7,
			SortKey3 = 8,
			SortKey4 = 9,
			SortKey5 = 10,
			BipoBez1 = 11,
			BipoBez2 = 12,
			BipoBez3 = 13,
			BipoBez4 = 14,
			BipoBez5 = 15,
			BipoBez6 = 16,
			BipoBez7 = 17,
			BipoBez8 = 18,
			BipoBez9 = 19,
			BipoBez10 = 20,
			Sprache = 21,
		}

	 	public static string NameFromIndex(int propertyIndex) 
		{
			switch(propertyIndex) 
			{
				case 0:		return	"MdtId";
				case 1:		return	"WjId";
				case 2:		return	"ZotNr";
				case 3:		return	"BipoId";
				case 4:		return	"KzDavon";
				case 5:		return	"Ebene";
				case 6:		return	"SortKey1";
				case 7:		return	"SortKey2";
				case 8:		return	"SortKey3";
				case 9:		return	"SortKey4";
				case 10:		return	"SortKey5";
				case 11:		return	"BipoBez1";
				case 12:		return	"BipoBez2";
				case 13:		return	"BipoBez3";
				case 14:		return	"BipoBez4";
				case 15:		return	"BipoBez5";
				case 16:		return	"BipoBez6";
				case 17:		return	"BipoBez7";
				case 18:		return	"BipoBez8";
				case 19:		return	"BipoBez9";
				case 20:		return	"BipoBez10";
				case 21:		return	"Sprache";
			}
			return null;
		}

		public static int IndexFromName(string propertyName) 
		{
			switch(propertyName) 
			{
				case "MdtId":  return 0;
				case "WjId":  return 1;
				case "ZotNr":  return 2;
				case "BipoId":  return 3;
				case "KzDavon":  return 4;
				case "Ebene":  return 5;
				case "SortKey1":  return 6;
				case "SortKey2":  return 7;
				case "SortKey3":  return 8;
				case "SortKey4":  return 9;
				case "SortKey5":  return 10;
				case "BipoBez1":  return 11;
				case "BipoBez2":  return 12;
				case "BipoBez3":  return 13;
				case "BipoBez4":  return 14;
				case "BipoBez5":  return 15;
				case "BipoBez6":  return 16;
				case "BipoBez7":  return 17;
				case "BipoBez8":  return 18;
				case "BipoBez9":  return 19;
				case "BipoBez10":  return 20;
				case "Sprache":  return 21;
			}
			return -1;
		}

	}

}
