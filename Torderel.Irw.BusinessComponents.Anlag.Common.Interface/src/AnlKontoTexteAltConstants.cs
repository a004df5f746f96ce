namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontoTexteAltConstants
	{
		public const string TypeName = "AnlKontoTexteAlt";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontoTexteAltConstants.PropertiesInt.MdtId:
					return AnlKontoTexteAltConstants.Properties.MdtId;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.WjId:
					return AnlKontoTexteAltConstants.Properties.WjId;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.KontoNr:
					return AnlKontoTexteAltConstants.Properties.KontoNr;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.KontoBez1:
					return AnlKontoTexteAltConstants.Properties.KontoBez1;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.KontoBez2:
					return AnlKontoTexteAltConstants.Properties.KontoBez2;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.UrspStatus:
					return AnlKontoTexteAltConstants.Properties.UrspStatus;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.Status:
					return AnlKontoTexteAltConstants.Properties.Status;
				case (int)AnlKontoTexteAltConstants.PropertiesInt.Automatik:
					return AnlKontoTexteAltConstants.Properties.Automatik;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontoTexteAltConstants.Properties.MdtId:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.MdtId;
				case AnlKontoTexteAltConstants.Properties.WjId:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.WjId;
				case AnlKontoTexteAltConstants.Properties.KontoNr:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.KontoNr;
				case AnlKontoTexteAltConstants.Properties.KontoBez1:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.KontoBez1;
				case AnlKontoTexteAltConstants.Properties.KontoBez2:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.KontoBez2;
				case AnlKontoTexteAltConstants.Properties.UrspStatus:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.UrspStatus;
				case AnlKontoTexteAltConstants.Properties.Status:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.Status;
				case AnlKontoTexteAltConstants.Properties.Automatik:
					return (int)AnlKontoTexteAltConstants.PropertiesInt.Automatik;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string WjId = "WjId";
			public const string KontoNr = "KontoNr";
			public const string KontoBez1 = "KontoBez1";
			public const string KontoBez2 = "KontoBez2";
			public const string UrspStatus = "UrspStatus";
			public const string Status = "Status";
			public const string Automatik = "Automatik";
		}
		public enum PropertiesEnum
		{
			MdtId = PropertiesInt.MdtId,
			WjId = PropertiesInt.WjId,
			KontoNr = PropertiesInt.KontoNr,
			KontoBez1 = PropertiesInt.KontoBez1,
			KontoBez2 = PropertiesInt.KontoBez2,
			UrspStatus = PropertiesInt.UrspStatus,
			Status = PropertiesInt.Status,
			Automatik = PropertiesInt.Automatik,
		}
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 WjId = 1;
			public const Int32 KontoNr = 2;
			public const Int32 KontoBez1 = 3;
			public const Int32 KontoBez2 = 4;
			public const Int32 UrspStatus = 5;
			public const Int32 Status = 6;
			public const Int32 Automatik = 7;
		}
	}
}
