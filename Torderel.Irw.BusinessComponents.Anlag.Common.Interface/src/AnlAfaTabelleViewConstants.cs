namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAfaTabelleViewConstants
	{
		public const string TypeName = "AnlAfaTabelleView";

		public struct Properties
		{
			public const string AfaTabNr = "AfaTabNr";
			public const string WgTypBez = "WgTypBez";
			public const string Nd = "Nd";
			public const string NdBis = "NdBis";
			public const string AfaProz = "AfaProz";
			public const string AfaProzBis = "AfaProzBis";
			public const string WgTypNr = "WgTypNr";
			public const string AfaTabBez = "AfaTabBez";
		}

		public struct PropertiesInt
		{
			public const int AfaTabNr = 0;
			public const int WgTypBez = 1;
			public const int Nd = 2;
			public const int NdBis = 3;
			public const int AfaProz = 4;
			public const int AfaProzBis = 5;
			public const int WgTypNr = 6;
			public const int AfaTabBez = 7;
		}
		public enum PropertiesEnum
		{
			AfaTabNr = 0,
			WgTypBez = 1,
			Nd = 2,
			NdBis = 3,
			AfaProz = 4,
			AfaProzBis = 5,
			WgTypNr = 6,
			AfaTabBez = 7,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.AfaTabNr: return Properties.AfaTabNr;
				case PropertiesInt.WgTypBez: return Properties.WgTypBez;
				case PropertiesInt.Nd: return Properties.Nd;
				case PropertiesInt.NdBis: return Properties.NdBis;
				case PropertiesInt.AfaProz: return Properties.AfaProz;
				case PropertiesInt.AfaProzBis: return Properties.AfaProzBis;
				case PropertiesInt.WgTypNr: return Properties.WgTypNr;
				case PropertiesInt.AfaTabBez: return Properties.AfaTabBez;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.AfaTabNr: return PropertiesInt.AfaTabNr;
				case Properties.WgTypBez: return PropertiesInt.WgTypBez;
				case Properties.Nd: return PropertiesInt.Nd;
				case Properties.NdBis: return PropertiesInt.NdBis;
				case Properties.AfaProz: return PropertiesInt.AfaProz;
				case Properties.AfaProzBis: return PropertiesInt.AfaProzBis;
				case Properties.WgTypNr: return PropertiesInt.WgTypNr;
				case Properties.AfaTabBez: return PropertiesInt.AfaTabBez;
			}

			return -1;
		}
	}
	#endregion
}
