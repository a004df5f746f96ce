namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	/// <summary>
	/// Nutzungsdauer und Prozentsätze eines WG-Typs in einer Afa-Tabelle
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlAfaWgTypConstants
	{
		public const string TypeName = "AnlAfaWgTyp";

		public struct Properties
		{
			public const string AfaTabNr = "AfaTabNr";
			public const string WgTypNr = "WgTypNr";
			public const string Nd = "Nd";
			public const string WgTypBez = "WgTypBez";
			public const string NdBis = "NdBis";
			public const string AfaProz = "AfaProz";
			public const string AfaProzBis = "AfaProzBis";
		}

		public struct PropertiesInt
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int AfaTabNr = (int)AnlAfaWgTypConstants.PropertiesEnum.AfaTabNr;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int WgTypNr = (int)AnlAfaWgTypConstants.PropertiesEnum.WgTypNr;
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			public const int Nd = (int)AnlAfaWgTypConstants.PropertiesEnum.Nd;
			public const int WgTypBez = (int)AnlAfaWgTypConstants.PropertiesEnum.WgTypBez;
			public const int NdBis = (int)AnlAfaWgTypConstants.PropertiesEnum.NdBis;
			public const int AfaProz = (int)AnlAfaWgTypConstants.PropertiesEnum.AfaProz;
			public const int AfaProzBis = (int)AnlAfaWgTypConstants.PropertiesEnum.AfaProzBis;
		}
		public enum PropertiesEnum
		{
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			AfaTabNr = 0,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			WgTypNr = 1,
			/// <summary><![CDATA[Schlüsselfeld, sonst irrelevant (NULL-->0)]]></summary>
			Nd = 2,
			WgTypBez = 3,
			NdBis = 4,
			AfaProz = 5,
			AfaProzBis = 6,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.AfaTabNr: return Properties.AfaTabNr;
				case PropertiesInt.WgTypNr: return Properties.WgTypNr;
				case PropertiesInt.Nd: return Properties.Nd;
				case PropertiesInt.WgTypBez: return Properties.WgTypBez;
				case PropertiesInt.NdBis: return Properties.NdBis;
				case PropertiesInt.AfaProz: return Properties.AfaProz;
				case PropertiesInt.AfaProzBis: return Properties.AfaProzBis;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.AfaTabNr: return PropertiesInt.AfaTabNr;
				case Properties.WgTypNr: return PropertiesInt.WgTypNr;
				case Properties.Nd: return PropertiesInt.Nd;
				case Properties.WgTypBez: return PropertiesInt.WgTypBez;
				case Properties.NdBis: return PropertiesInt.NdBis;
				case Properties.AfaProz: return PropertiesInt.AfaProz;
				case Properties.AfaProzBis: return PropertiesInt.AfaProzBis;
			}

			return -1;
		}
	}
	#endregion
}
