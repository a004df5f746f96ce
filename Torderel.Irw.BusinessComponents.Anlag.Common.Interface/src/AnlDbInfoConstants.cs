using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlDbInfoConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlDbInfo";
	
		/// <summary>
		/// Member Nr as property name
		/// </summary>
			
		/// <summary>
		/// Member DBVersion as property name
		/// </summary>
			
		/// <summary>
		/// Member DBBuildNr as property name
		/// </summary>
			
		/// <summary>
		/// Member Status as property name
		/// </summary>
			
		/// <summary>
		/// Member VorVersion as property name
		/// </summary>
			
		/// <summary>
		/// Member VorBuildNr as property name
		/// </summary>
			
		/// <summary>
		/// Member Anfang as property name
		/// </summary>
			
		/// <summary>
		/// Member Ende as property name
		/// </summary>
			
		/// <summary>
		/// Member DbRep as property name
		/// </summary>
			
		public struct Properties
		{
			public const string Nr = "Nr";
			public const string DBVersion = "DBVersion";
			public const string DBBuildNr = "DBBuildNr";
			public const string Status = "Status";
			public const string VorVersion = "VorVersion";
			public const string VorBuildNr = "VorBuildNr";
			public const string Anfang = "Anfang";
			public const string Ende = "Ende";
			public const string DbRep = "DbRep";
		}
		
		public enum PropertiesEnum
		{
			Nr,
			DBVersion,
			DBBuildNr,
			Status,
			VorVersion,
			VorBuildNr,
			Anfang,
			Ende,
			DbRep
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 Nr = 0;
			public const Int32 DBVersion = 1;
			public const Int32 DBBuildNr = 2;
			public const Int32 Status = 3;
			public const Int32 VorVersion = 4;
			public const Int32 VorBuildNr = 5;
			public const Int32 Anfang = 6;
			public const Int32 Ende = 7;
			public const Int32 DbRep = 8;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.Nr:
			        return Properties.Nr;
			    case PropertiesInt.DBVersion:
			        return Properties.DBVersion;
			    case PropertiesInt.DBBuildNr:
			        return Properties.DBBuildNr;
			    case PropertiesInt.Status:
			        return Properties.Status;
			    case PropertiesInt.VorVersion:
			        return Properties.VorVersion;
			    case PropertiesInt.VorBuildNr:
			        return Properties.VorBuildNr;
			    case PropertiesInt.Anfang:
			        return Properties.Anfang;
			    case PropertiesInt.Ende:
			        return Properties.Ende;
			    case PropertiesInt.DbRep:
			        return Properties.DbRep;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.Nr:
			        return AnlDbInfoConstants.PropertiesInt.Nr;
			    case Properties.DBVersion:
			        return AnlDbInfoConstants.PropertiesInt.DBVersion;
			    case Properties.DBBuildNr:
			        return AnlDbInfoConstants.PropertiesInt.DBBuildNr;
			    case Properties.Status:
			        return AnlDbInfoConstants.PropertiesInt.Status;
			    case Properties.VorVersion:
			        return AnlDbInfoConstants.PropertiesInt.VorVersion;
			    case Properties.VorBuildNr:
			        return AnlDbInfoConstants.PropertiesInt.VorBuildNr;
			    case Properties.Anfang:
			        return AnlDbInfoConstants.PropertiesInt.Anfang;
			    case Properties.Ende:
			        return AnlDbInfoConstants.PropertiesInt.Ende;
			    case Properties.DbRep:
			        return AnlDbInfoConstants.PropertiesInt.DbRep;
				default:
					return -1;
			}
		}
	}

}
