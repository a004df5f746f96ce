using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFilialeConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFiliale";
	
		/// <summary>
		/// Member MdtId as property name
		/// </summary>
			
		/// <summary>
		/// Member WjId as property name
		/// </summary>
			
		/// <summary>
		/// Member FilialNr as property name
		/// </summary>
			
		/// <summary>
		/// Member FilialBez as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string WjId = "WjId";
			public const string FilialNr = "FilialNr";
			public const string FilialBez = "FilialBez";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			WjId,
			FilialNr,
			FilialBez
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 WjId = 1;
			public const Int32 FilialNr = 2;
			public const Int32 FilialBez = 3;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.WjId:
			        return Properties.WjId;
			    case PropertiesInt.FilialNr:
			        return Properties.FilialNr;
			    case PropertiesInt.FilialBez:
			        return Properties.FilialBez;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFilialeConstants.PropertiesInt.MdtId;
			    case Properties.WjId:
			        return AnlFilialeConstants.PropertiesInt.WjId;
			    case Properties.FilialNr:
			        return AnlFilialeConstants.PropertiesInt.FilialNr;
			    case Properties.FilialBez:
			        return AnlFilialeConstants.PropertiesInt.FilialBez;
				default:
					return -1;
			}
		}
	}

}
