using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFoerderungsartConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFoerderungsart";
	
		/// <summary>
		/// Member MdtId as property name
		/// </summary>
			
		/// <summary>
		/// Member FoerderId as property name
		/// </summary>
			
		/// <summary>
		/// Member FBeschr as property name
		/// </summary>
			
		/// <summary>
		/// Member FTyp as property name
		/// </summary>
			
		/// <summary>
		/// Member FoerdGuid as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string FoerderId = "FoerderId";
			public const string FBeschr = "FBeschr";
			public const string FTyp = "FTyp";
			public const string FoerdGuid = "FoerdGuid";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			FoerderId,
			FBeschr,
			FTyp,
			FoerdGuid
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 FoerderId = 1;
			public const Int32 FBeschr = 2;
			public const Int32 FTyp = 3;
			public const Int32 FoerdGuid = 4;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.FoerderId:
			        return Properties.FoerderId;
			    case PropertiesInt.FBeschr:
			        return Properties.FBeschr;
			    case PropertiesInt.FTyp:
			        return Properties.FTyp;
			    case PropertiesInt.FoerdGuid:
			        return Properties.FoerdGuid;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFoerderungsartConstants.PropertiesInt.MdtId;
			    case Properties.FoerderId:
			        return AnlFoerderungsartConstants.PropertiesInt.FoerderId;
			    case Properties.FBeschr:
			        return AnlFoerderungsartConstants.PropertiesInt.FBeschr;
			    case Properties.FTyp:
			        return AnlFoerderungsartConstants.PropertiesInt.FTyp;
			    case Properties.FoerdGuid:
			        return AnlFoerderungsartConstants.PropertiesInt.FoerdGuid;
				default:
					return -1;
			}
		}
	}

}
