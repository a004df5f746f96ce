using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlImportKontenConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlImportKonten";
	
		/// <summary>
		/// Member MdtId as property name
		/// </summary>
			
		/// <summary>
		/// Member WjId as property name
		/// </summary>
			
		/// <summary>
		/// Member KontoVon as property name
		/// </summary>
			
		/// <summary>
		/// Member KontoBis as property name
		/// </summary>
			
		/// <summary>
		/// Member Funktion as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string WjId = "WjId";
			public const string KontoVon = "KontoVon";
			public const string KontoBis = "KontoBis";
			public const string Funktion = "Funktion";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			WjId,
			KontoVon,
			KontoBis,
			Funktion
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 WjId = 1;
			public const Int32 KontoVon = 2;
			public const Int32 KontoBis = 3;
			public const Int32 Funktion = 4;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.WjId:
			        return Properties.WjId;
			    case PropertiesInt.KontoVon:
			        return Properties.KontoVon;
			    case PropertiesInt.KontoBis:
			        return Properties.KontoBis;
			    case PropertiesInt.Funktion:
			        return Properties.Funktion;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlImportKontenConstants.PropertiesInt.MdtId;
			    case Properties.WjId:
			        return AnlImportKontenConstants.PropertiesInt.WjId;
			    case Properties.KontoVon:
			        return AnlImportKontenConstants.PropertiesInt.KontoVon;
			    case Properties.KontoBis:
			        return AnlImportKontenConstants.PropertiesInt.KontoBis;
			    case Properties.Funktion:
			        return AnlImportKontenConstants.PropertiesInt.Funktion;
				default:
					return -1;
			}
		}
	}

}
