namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontoTexteKanConstants
	{
		public const string TypeName = "AnlKontoTexteKan";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontoTexteKanConstants.PropertiesInt.BeraterNr:
					return AnlKontoTexteKanConstants.Properties.BeraterNr;
				case (int)AnlKontoTexteKanConstants.PropertiesInt.Jahr:
					return AnlKontoTexteKanConstants.Properties.Jahr;
				case (int)AnlKontoTexteKanConstants.PropertiesInt.KontoNr:
					return AnlKontoTexteKanConstants.Properties.KontoNr;
				case (int)AnlKontoTexteKanConstants.PropertiesInt.KontoBez1:
					return AnlKontoTexteKanConstants.Properties.KontoBez1;
				case (int)AnlKontoTexteKanConstants.PropertiesInt.KontoBez2:
					return AnlKontoTexteKanConstants.Properties.KontoBez2;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontoTexteKanConstants.Properties.BeraterNr:
					return (int)AnlKontoTexteKanConstants.PropertiesInt.BeraterNr;
				case AnlKontoTexteKanConstants.Properties.Jahr:
					return (int)AnlKontoTexteKanConstants.PropertiesInt.Jahr;
				case AnlKontoTexteKanConstants.Properties.KontoNr:
					return (int)AnlKontoTexteKanConstants.PropertiesInt.KontoNr;
				case AnlKontoTexteKanConstants.Properties.KontoBez1:
					return (int)AnlKontoTexteKanConstants.PropertiesInt.KontoBez1;
				case AnlKontoTexteKanConstants.Properties.KontoBez2:
					return (int)AnlKontoTexteKanConstants.PropertiesInt.KontoBez2;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string BeraterNr = "BeraterNr";
			public const string Jahr = "Jahr";
			public const string KontoNr = "KontoNr";
			public const string KontoBez1 = "KontoBez1";
			public const string KontoBez2 = "KontoBez2";
		}
		public enum PropertiesEnum
		{
			BeraterNr = PropertiesInt.BeraterNr,
			Jahr = PropertiesInt.Jahr,
			KontoNr = PropertiesInt.KontoNr,
			KontoBez1 = PropertiesInt.KontoBez1,
			KontoBez2 = PropertiesInt.KontoBez2,
		}
		public struct PropertiesInt
		{
			public const Int32 BeraterNr = 0;
			public const Int32 Jahr = 1;
			public const Int32 KontoNr = 2;
			public const Int32 KontoBez1 = 3;
			public const Int32 KontoBez2 = 4;
		}
	}
}
