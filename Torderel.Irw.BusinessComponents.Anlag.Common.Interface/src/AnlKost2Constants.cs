namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKost2Constants
	{
		public const string TypeName = "AnlKost2";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKost2Constants.PropertiesInt.MdtId:
					return AnlKost2Constants.Properties.MdtId;
				case (int)AnlKost2Constants.PropertiesInt.Bereich:
					return AnlKost2Constants.Properties.Bereich;
				case (int)AnlKost2Constants.PropertiesInt.WjId:
					return AnlKost2Constants.Properties.WjId;
				case (int)AnlKost2Constants.PropertiesInt.WgId:
					return AnlKost2Constants.Properties.WgId;
				case (int)AnlKost2Constants.PropertiesInt.DatumVon:
					return AnlKost2Constants.Properties.DatumVon;
				case (int)AnlKost2Constants.PropertiesInt.DatumBis:
					return AnlKost2Constants.Properties.DatumBis;
				case (int)AnlKost2Constants.PropertiesInt.KtrNr:
					return AnlKost2Constants.Properties.KtrNr;
				case (int)AnlKost2Constants.PropertiesInt.Anteil:
					return AnlKost2Constants.Properties.Anteil;
				case (int)AnlKost2Constants.PropertiesInt.Prozentsatz:
					return AnlKost2Constants.Properties.Prozentsatz;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKost2Constants.Properties.MdtId:
					return (int)AnlKost2Constants.PropertiesInt.MdtId;
				case AnlKost2Constants.Properties.Bereich:
					return (int)AnlKost2Constants.PropertiesInt.Bereich;
				case AnlKost2Constants.Properties.WjId:
					return (int)AnlKost2Constants.PropertiesInt.WjId;
				case AnlKost2Constants.Properties.WgId:
					return (int)AnlKost2Constants.PropertiesInt.WgId;
				case AnlKost2Constants.Properties.DatumVon:
					return (int)AnlKost2Constants.PropertiesInt.DatumVon;
				case AnlKost2Constants.Properties.DatumBis:
					return (int)AnlKost2Constants.PropertiesInt.DatumBis;
				case AnlKost2Constants.Properties.KtrNr:
					return (int)AnlKost2Constants.PropertiesInt.KtrNr;
				case AnlKost2Constants.Properties.Anteil:
					return (int)AnlKost2Constants.PropertiesInt.Anteil;
				case AnlKost2Constants.Properties.Prozentsatz:
					return (int)AnlKost2Constants.PropertiesInt.Prozentsatz;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string DatumVon = "DatumVon";
			public const string DatumBis = "DatumBis";
			public const string KtrNr = "KtrNr";
			public const string Anteil = "Anteil";
			public const string Prozentsatz = "Prozentsatz";
		}
		public enum PropertiesEnum
		{
			MdtId = PropertiesInt.MdtId,
			Bereich = PropertiesInt.Bereich,
			WjId = PropertiesInt.WjId,
			WgId = PropertiesInt.WgId,
			DatumVon = PropertiesInt.DatumVon,
			DatumBis = PropertiesInt.DatumBis,
			KtrNr = PropertiesInt.KtrNr,
			Anteil = PropertiesInt.Anteil,
			Prozentsatz = PropertiesInt.Prozentsatz,
		}
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 Bereich = 1;
			public const Int32 WjId = 2;
			public const Int32 WgId = 3;
			public const Int32 DatumVon = 4;
			public const Int32 DatumBis = 5;
			public const Int32 KtrNr = 6;
			public const Int32 Anteil = 7;
			public const Int32 Prozentsatz = 8;
		}
	}
}
