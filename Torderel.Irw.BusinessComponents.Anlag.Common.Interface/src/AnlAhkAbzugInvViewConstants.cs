namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAhkAbzugInvViewConstants
	{
		public const string TypeName = "AnlAhkAbzugInvView";

		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string AhkAbzId = "AhkAbzId";
			public const string Beschriftung = "Beschriftung";
			public const string WjAnf = "WjAnf";
			public const string AhkAbzugErst = "AhkAbzugErst";
			public const string AhkAbzugNiag = "AhkAbzugNiag";
			public const string AhkAbzugAbLjIndiv = "AhkAbzugAbLjIndiv";
			public const string WjEnd = "WjEnd";
			public const string AhkAbzugErstSum = "AhkAbzugErstSum";
			public const string AhkAbzugNiagSum = "AhkAbzugNiagSum";
			public const string AhkAbzugAbLj = "AhkAbzugAbLj";
		}

		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int WgId = 3;
			public const int AhkAbzId = 4;
			public const int Beschriftung = 5;
			public const int WjAnf = 6;
			public const int AhkAbzugErst = 7;
			public const int AhkAbzugNiag = 8;
			public const int AhkAbzugAbLjIndiv = 9;
			public const int WjEnd = 10;
			public const int AhkAbzugErstSum = 11;
			public const int AhkAbzugNiagSum = 12;
			public const int AhkAbzugAbLj = 13;
		}
		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			AhkAbzId = 4,
			Beschriftung = 5,
			WjAnf = 6,
			AhkAbzugErst = 7,
			AhkAbzugNiag = 8,
			AhkAbzugAbLjIndiv = 9,
			WjEnd = 10,
			AhkAbzugErstSum = 11,
			AhkAbzugNiagSum = 12,
			AhkAbzugAbLj = 13,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.MdtId: return Properties.MdtId;
				case PropertiesInt.Bereich: return Properties.Bereich;
				case PropertiesInt.WjId: return Properties.WjId;
				case PropertiesInt.WgId: return Properties.WgId;
				case PropertiesInt.AhkAbzId: return Properties.AhkAbzId;
				case PropertiesInt.Beschriftung: return Properties.Beschriftung;
				case PropertiesInt.WjAnf: return Properties.WjAnf;
				case PropertiesInt.AhkAbzugErst: return Properties.AhkAbzugErst;
				case PropertiesInt.AhkAbzugNiag: return Properties.AhkAbzugNiag;
				case PropertiesInt.AhkAbzugAbLjIndiv: return Properties.AhkAbzugAbLjIndiv;
				case PropertiesInt.WjEnd: return Properties.WjEnd;
				case PropertiesInt.AhkAbzugErstSum: return Properties.AhkAbzugErstSum;
				case PropertiesInt.AhkAbzugNiagSum: return Properties.AhkAbzugNiagSum;
				case PropertiesInt.AhkAbzugAbLj: return Properties.AhkAbzugAbLj;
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
				case Properties.AhkAbzId: return PropertiesInt.AhkAbzId;
				case Properties.Beschriftung: return PropertiesInt.Beschriftung;
				case Properties.WjAnf: return PropertiesInt.WjAnf;
				case Properties.AhkAbzugErst: return PropertiesInt.AhkAbzugErst;
				case Properties.AhkAbzugNiag: return PropertiesInt.AhkAbzugNiag;
				case Properties.AhkAbzugAbLjIndiv: return PropertiesInt.AhkAbzugAbLjIndiv;
				case Properties.WjEnd: return PropertiesInt.WjEnd;
				case Properties.AhkAbzugErstSum: return PropertiesInt.AhkAbzugErstSum;
				case Properties.AhkAbzugNiagSum: return PropertiesInt.AhkAbzugNiagSum;
				case Properties.AhkAbzugAbLj: return PropertiesInt.AhkAbzugAbLj;
			}

			return -1;
		}
	}
	#endregion
}
