namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{	
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Cockpit Code
	[GeneratedCode("Cockpit", "")]
	public struct AnlAfaTabelleConstants
	{
		public const string TypeName = "AnlAfaTabelle";

		public struct Properties
		{
			public const string Vorbemerkung = "Vorbemerkung";
			public const string AfaTabNr = "AfaTabNr";
			public const string AfaTabBez = "AfaTabBez";
		}

		public struct PropertiesInt
		{
			/// <summary><![CDATA[Führender Text + Vermerke]]></summary>
			public const int Vorbemerkung = (int)AnlAfaTabelleConstants.PropertiesEnum.Vorbemerkung;
			public const int AfaTabNr = (int)AnlAfaTabelleConstants.PropertiesEnum.AfaTabNr;
			public const int AfaTabBez = (int)AnlAfaTabelleConstants.PropertiesEnum.AfaTabBez;
		}
		public enum PropertiesEnum
		{
			/// <summary><![CDATA[Führender Text + Vermerke]]></summary>
			Vorbemerkung = 0,
			AfaTabNr = 1,
			AfaTabBez = 2,
		}

		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
				case PropertiesInt.Vorbemerkung: return Properties.Vorbemerkung;
				case PropertiesInt.AfaTabNr: return Properties.AfaTabNr;
				case PropertiesInt.AfaTabBez: return Properties.AfaTabBez;
			}
			return null;
		}
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
				case Properties.Vorbemerkung: return PropertiesInt.Vorbemerkung;
				case Properties.AfaTabNr: return PropertiesInt.AfaTabNr;
				case Properties.AfaTabBez: return PropertiesInt.AfaTabBez;
			}

			return -1;
		}
	}
	#endregion
}
