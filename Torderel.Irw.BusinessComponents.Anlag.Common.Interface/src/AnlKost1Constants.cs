namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKost1Constants
	{
		public const string TypeName = "AnlKost1";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKost1Constants.PropertiesInt.MdtId:
					return AnlKost1Constants.Properties.MdtId;
				case (int)AnlKost1Constants.PropertiesInt.Bereich:
					return AnlKost1Constants.Properties.Bereich;
				case (int)AnlKost1Constants.PropertiesInt.WjId:
					return AnlKost1Constants.Properties.WjId;
				case (int)AnlKost1Constants.PropertiesInt.WgId:
					return AnlKost1Constants.Properties.WgId;
				case (int)AnlKost1Constants.PropertiesInt.DatumVon:
					return AnlKost1Constants.Properties.DatumVon;
				case (int)AnlKost1Constants.PropertiesInt.DatumBis:
					return AnlKost1Constants.Properties.DatumBis;
				case (int)AnlKost1Constants.PropertiesInt.KstNr:
					return AnlKost1Constants.Properties.KstNr;
				case (int)AnlKost1Constants.PropertiesInt.Anteil:
					return AnlKost1Constants.Properties.Anteil;
				case (int)AnlKost1Constants.PropertiesInt.Prozentsatz:
					return AnlKost1Constants.Properties.Prozentsatz;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKost1Constants.Properties.MdtId:
					return (int)AnlKost1Constants.PropertiesInt.MdtId;
				case AnlKost1Constants.Properties.Bereich:
					return (int)AnlKost1Constants.PropertiesInt.Bereich;
				case AnlKost1Constants.Properties.WjId:
					return (int)AnlKost1Constants.PropertiesInt.WjId;
				case AnlKost1Constants.Properties.WgId:
					return (int)AnlKost1Constants.PropertiesInt.WgId;
				case AnlKost1Constants.Properties.DatumVon:
					return (int)AnlKost1Constants.PropertiesInt.DatumVon;
				case AnlKost1Constants.Properties.DatumBis:
					return (int)AnlKost1Constants.PropertiesInt.DatumBis;
				case AnlKost1Constants.Properties.KstNr:
					return (int)AnlKost1Constants.PropertiesInt.KstNr;
				case AnlKost1Constants.Properties.Anteil:
					return (int)AnlKost1Constants.PropertiesInt.Anteil;
				case AnlKost1Constants.Properties.Prozentsatz:
					return (int)AnlKost1Constants.PropertiesInt.Prozentsatz;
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
			public const string KstNr = "KstNr";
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
			KstNr = PropertiesInt.KstNr,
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
			public const Int32 KstNr = 6;
			public const Int32 Anteil = 7;
			public const Int32 Prozentsatz = 8;
		}
	}
}
