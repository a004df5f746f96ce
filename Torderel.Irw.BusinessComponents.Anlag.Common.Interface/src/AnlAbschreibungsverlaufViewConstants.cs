namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAbschreibungsverlaufViewConstants
	{
		public const string TypeName = "AnlAbschreibungsverlaufView";

		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string Basiswaehrung = "Basiswaehrung";
			public const string GueltigBis = "GueltigBis";
			public const string StandWjBegAhk = "StandWjBegAhk";
			public const string ZugangAhk = "ZugangAhk";
			public const string AbgangAhk = "AbgangAhk";
			public const string Umbuchung = "Umbuchung";
			public const string ZugangAbschrSumme = "ZugangAbschrSumme";
			public const string ZuschrAhkSumme = "ZuschrAhkSumme";
			public const string KumulierteAbschr = "KumulierteAbschr";
			public const string StandWjEndBW = "StandWjEndBW";
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int WgId = 3;
			public const int Basiswaehrung = 4;
			public const int GueltigBis = 5;
			public const int StandWjBegAhk = 6;
			public const int ZugangAhk = 7;
			public const int AbgangAhk = 8;
			public const int Umbuchung = 9;
			public const int ZugangAbschrSumme = 10;
			public const int ZuschrAhkSumme = 11;
			public const int KumulierteAbschr = 12;
			public const int StandWjEndBW = 13;
		}
		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			Basiswaehrung = 4,
			GueltigBis = 5,
			StandWjBegAhk = 6,
			ZugangAhk = 7,
			AbgangAhk = 8,
			Umbuchung = 9,
			ZugangAbschrSumme = 10,
			ZuschrAhkSumme = 11,
			KumulierteAbschr = 12,
			StandWjEndBW = 13,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.MdtId: return Properties.MdtId;
				case PropertiesInt.Bereich: return Properties.Bereich;
				case PropertiesInt.WjId: return Properties.WjId;
				case PropertiesInt.WgId: return Properties.WgId;
				case PropertiesInt.Basiswaehrung: return Properties.Basiswaehrung;
				case PropertiesInt.GueltigBis: return Properties.GueltigBis;
				case PropertiesInt.StandWjBegAhk: return Properties.StandWjBegAhk;
				case PropertiesInt.ZugangAhk: return Properties.ZugangAhk;
				case PropertiesInt.AbgangAhk: return Properties.AbgangAhk;
				case PropertiesInt.Umbuchung: return Properties.Umbuchung;
				case PropertiesInt.ZugangAbschrSumme: return Properties.ZugangAbschrSumme;
				case PropertiesInt.ZuschrAhkSumme: return Properties.ZuschrAhkSumme;
				case PropertiesInt.KumulierteAbschr: return Properties.KumulierteAbschr;
				case PropertiesInt.StandWjEndBW: return Properties.StandWjEndBW;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.MdtId: return PropertiesInt.MdtId;
				case Properties.Bereich: return PropertiesInt.Bereich;
				case Properties.WjId: return PropertiesInt.WjId;
				case Properties.WgId: return PropertiesInt.WgId;
				case Properties.Basiswaehrung: return PropertiesInt.Basiswaehrung;
				case Properties.GueltigBis: return PropertiesInt.GueltigBis;
				case Properties.StandWjBegAhk: return PropertiesInt.StandWjBegAhk;
				case Properties.ZugangAhk: return PropertiesInt.ZugangAhk;
				case Properties.AbgangAhk: return PropertiesInt.AbgangAhk;
				case Properties.Umbuchung: return PropertiesInt.Umbuchung;
				case Properties.ZugangAbschrSumme: return PropertiesInt.ZugangAbschrSumme;
				case Properties.ZuschrAhkSumme: return PropertiesInt.ZuschrAhkSumme;
				case Properties.KumulierteAbschr: return PropertiesInt.KumulierteAbschr;
				case Properties.StandWjEndBW: return PropertiesInt.StandWjEndBW;
			}

			return -1;
		}
	}
	#endregion
}
