namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontoTexteConstants
	{
		public const string TypeName = "AnlKontoTexte";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontoTexteConstants.PropertiesInt.MdtId:
					return AnlKontoTexteConstants.Properties.MdtId;
				case (int)AnlKontoTexteConstants.PropertiesInt.WjId:
					return AnlKontoTexteConstants.Properties.WjId;
				case (int)AnlKontoTexteConstants.PropertiesInt.KontoNr:
					return AnlKontoTexteConstants.Properties.KontoNr;
				case (int)AnlKontoTexteConstants.PropertiesInt.KontoBez1:
					return AnlKontoTexteConstants.Properties.KontoBez1;
				case (int)AnlKontoTexteConstants.PropertiesInt.KontoBez2:
					return AnlKontoTexteConstants.Properties.KontoBez2;
				case (int)AnlKontoTexteConstants.PropertiesInt.UrspStatus:
					return AnlKontoTexteConstants.Properties.UrspStatus;
				case (int)AnlKontoTexteConstants.PropertiesInt.Status:
					return AnlKontoTexteConstants.Properties.Status;
				case (int)AnlKontoTexteConstants.PropertiesInt.Automatik:
					return AnlKontoTexteConstants.Properties.Automatik;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontoTexteConstants.Properties.MdtId:
					return (int)AnlKontoTexteConstants.PropertiesInt.MdtId;
				case AnlKontoTexteConstants.Properties.WjId:
					return (int)AnlKontoTexteConstants.PropertiesInt.WjId;
				case AnlKontoTexteConstants.Properties.KontoNr:
					return (int)AnlKontoTexteConstants.PropertiesInt.KontoNr;
				case AnlKontoTexteConstants.Properties.KontoBez1:
					return (int)AnlKontoTexteConstants.PropertiesInt.KontoBez1;
				case AnlKontoTexteConstants.Properties.KontoBez2:
					return (int)AnlKontoTexteConstants.PropertiesInt.KontoBez2;
				case AnlKontoTexteConstants.Properties.UrspStatus:
					return (int)AnlKontoTexteConstants.PropertiesInt.UrspStatus;
				case AnlKontoTexteConstants.Properties.Status:
					return (int)AnlKontoTexteConstants.PropertiesInt.Status;
				case AnlKontoTexteConstants.Properties.Automatik:
					return (int)AnlKontoTexteConstants.PropertiesInt.Automatik;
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
