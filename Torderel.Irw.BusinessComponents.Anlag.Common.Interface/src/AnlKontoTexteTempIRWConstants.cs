namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontoTexteTempIRWConstants
	{
		public const string TypeName = "AnlKontoTexteTempIRW";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.MdtId:
					return AnlKontoTexteTempIRWConstants.Properties.MdtId;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.WjId:
					return AnlKontoTexteTempIRWConstants.Properties.WjId;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoNr:
					return AnlKontoTexteTempIRWConstants.Properties.KontoNr;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBez1:
					return AnlKontoTexteTempIRWConstants.Properties.KontoBez1;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBez2:
					return AnlKontoTexteTempIRWConstants.Properties.KontoBez2;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.Bindestrich:
					return AnlKontoTexteTempIRWConstants.Properties.Bindestrich;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBezEinzeilig:
					return AnlKontoTexteTempIRWConstants.Properties.KontoBezEinzeilig;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.Sprache:
					return AnlKontoTexteTempIRWConstants.Properties.Sprache;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.ConnectionId:
					return AnlKontoTexteTempIRWConstants.Properties.ConnectionId;
				case (int)AnlKontoTexteTempIRWConstants.PropertiesInt.InstanzId:
					return AnlKontoTexteTempIRWConstants.Properties.InstanzId;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontoTexteTempIRWConstants.Properties.MdtId:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.MdtId;
				case AnlKontoTexteTempIRWConstants.Properties.WjId:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.WjId;
				case AnlKontoTexteTempIRWConstants.Properties.KontoNr:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoNr;
				case AnlKontoTexteTempIRWConstants.Properties.KontoBez1:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBez1;
				case AnlKontoTexteTempIRWConstants.Properties.KontoBez2:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBez2;
				case AnlKontoTexteTempIRWConstants.Properties.Bindestrich:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.Bindestrich;
				case AnlKontoTexteTempIRWConstants.Properties.KontoBezEinzeilig:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.KontoBezEinzeilig;
				case AnlKontoTexteTempIRWConstants.Properties.Sprache:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.Sprache;
				case AnlKontoTexteTempIRWConstants.Properties.ConnectionId:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.ConnectionId;
				case AnlKontoTexteTempIRWConstants.Properties.InstanzId:
					return (int)AnlKontoTexteTempIRWConstants.PropertiesInt.InstanzId;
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
			public const string Bindestrich = "Bindestrich";
			public const string KontoBezEinzeilig = "KontoBezEinzeilig";
			public const string Sprache = "Sprache";
			public const string ConnectionId = "ConnectionId";
			public const string InstanzId = "InstanzId";
		}
		public enum PropertiesEnum
		{
			MdtId = PropertiesInt.MdtId,
			WjId = PropertiesInt.WjId,
			KontoNr = PropertiesInt.KontoNr,
			KontoBez1 = PropertiesInt.KontoBez1,
			KontoBez2 = PropertiesInt.KontoBez2,
			Bindestrich = PropertiesInt.Bindestrich,
			KontoBezEinzeilig = PropertiesInt.KontoBezEinzeilig,
			Sprache = PropertiesInt.Sprache,
			ConnectionId = PropertiesInt.ConnectionId,
			InstanzId = PropertiesInt.InstanzId,
		}
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 WjId = 1;
			public const Int32 KontoNr = 2;
			public const Int32 KontoBez1 = 3;
			public const Int32 KontoBez2 = 4;
			public const Int32 Bindestrich = 5;
			public const Int32 KontoBezEinzeilig = 6;
			public const Int32 Sprache = 7;
			public const Int32 ConnectionId = 8;
			public const Int32 InstanzId = 9;
		}
	}
}
