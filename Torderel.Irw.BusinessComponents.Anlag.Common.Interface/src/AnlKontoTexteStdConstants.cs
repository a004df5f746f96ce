namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontoTexteStdConstants
	{
		public const string TypeName = "AnlKontoTexteStd";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontoTexteStdConstants.PropertiesInt.SkrNr:
					return AnlKontoTexteStdConstants.Properties.SkrNr;
				case (int)AnlKontoTexteStdConstants.PropertiesInt.Jahr:
					return AnlKontoTexteStdConstants.Properties.Jahr;
				case (int)AnlKontoTexteStdConstants.PropertiesInt.KontoNr:
					return AnlKontoTexteStdConstants.Properties.KontoNr;
				case (int)AnlKontoTexteStdConstants.PropertiesInt.KontoBez1:
					return AnlKontoTexteStdConstants.Properties.KontoBez1;
				case (int)AnlKontoTexteStdConstants.PropertiesInt.KontoBez2:
					return AnlKontoTexteStdConstants.Properties.KontoBez2;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontoTexteStdConstants.Properties.SkrNr:
					return (int)AnlKontoTexteStdConstants.PropertiesInt.SkrNr;
				case AnlKontoTexteStdConstants.Properties.Jahr:
					return (int)AnlKontoTexteStdConstants.PropertiesInt.Jahr;
				case AnlKontoTexteStdConstants.Properties.KontoNr:
					return (int)AnlKontoTexteStdConstants.PropertiesInt.KontoNr;
				case AnlKontoTexteStdConstants.Properties.KontoBez1:
					return (int)AnlKontoTexteStdConstants.PropertiesInt.KontoBez1;
				case AnlKontoTexteStdConstants.Properties.KontoBez2:
					return (int)AnlKontoTexteStdConstants.PropertiesInt.KontoBez2;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string SkrNr = "SkrNr";
			public const string Jahr = "Jahr";
			public const string KontoNr = "KontoNr";
			public const string KontoBez1 = "KontoBez1";
			public const string KontoBez2 = "KontoBez2";
		}
		public enum PropertiesEnum
		{
			SkrNr = PropertiesInt.SkrNr,
			Jahr = PropertiesInt.Jahr,
			KontoNr = PropertiesInt.KontoNr,
			KontoBez1 = PropertiesInt.KontoBez1,
			KontoBez2 = PropertiesInt.KontoBez2,
		}
		public struct PropertiesInt
		{
			public const Int32 SkrNr = 0;
			public const Int32 Jahr = 1;
			public const Int32 KontoNr = 2;
			public const Int32 KontoBez1 = 3;
			public const Int32 KontoBez2 = 4;
		}
	}
}
