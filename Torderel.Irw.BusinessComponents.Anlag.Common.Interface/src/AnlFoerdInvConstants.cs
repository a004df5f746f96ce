using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFoerdInvConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFoerdInv";
	
		/// <summary>
		/// Member MdtId as property name
		/// </summary>
			
		/// <summary>
		/// Member Bereich as property name
		/// </summary>
			
		/// <summary>
		/// Member WjId as property name
		/// </summary>
			
		/// <summary>
		/// Member WgId as property name
		/// </summary>
			
		/// <summary>
		/// Member FoerderId as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrInd as property name
		/// </summary>
			
		/// <summary>
		/// Member FAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FBwAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FBwEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FNd as property name
		/// </summary>
			
		/// <summary>
		/// Member FProz as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFAbschrInd as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFNd as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFProz as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFAbschrIndAbLj as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string FoerderId = "FoerderId";
			public const string FAbschrInd = "FAbschrInd";
			public const string FAB = "FAB";
			public const string FEB = "FEB";
			public const string FAbschrAB = "FAbschrAB";
			public const string FAbschrEB = "FAbschrEB";
			public const string FBwAB = "FBwAB";
			public const string FBwEB = "FBwEB";
			public const string FNd = "FNd";
			public const string FProz = "FProz";
			public const string FlagFAbschrInd = "FlagFAbschrInd";
			public const string FlagFNd = "FlagFNd";
			public const string FlagFProz = "FlagFProz";
			public const string FlagFAbschrIndAbLj = "FlagFAbschrIndAbLj";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			Bereich,
			WjId,
			WgId,
			FoerderId,
			FAbschrInd,
			FAB,
			FEB,
			FAbschrAB,
			FAbschrEB,
			FBwAB,
			FBwEB,
			FNd,
			FProz,
			FlagFAbschrInd,
			FlagFNd,
			FlagFProz,
			FlagFAbschrIndAbLj
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 Bereich = 1;
			public const Int32 WjId = 2;
			public const Int32 WgId = 3;
			public const Int32 FoerderId = 4;
			public const Int32 FAbschrInd = 5;
			public const Int32 FAB = 6;
			public const Int32 FEB = 7;
			public const Int32 FAbschrAB = 8;
			public const Int32 FAbschrEB = 9;
			public const Int32 FBwAB = 10;
			public const Int32 FBwEB = 11;
			public const Int32 FNd = 12;
			public const Int32 FProz = 13;
			public const Int32 FlagFAbschrInd = 14;
			public const Int32 FlagFNd = 15;
			public const Int32 FlagFProz = 16;
			public const Int32 FlagFAbschrIndAbLj = 17;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.Bereich:
			        return Properties.Bereich;
			    case PropertiesInt.WjId:
			        return Properties.WjId;
			    case PropertiesInt.WgId:
			        return Properties.WgId;
			    case PropertiesInt.FoerderId:
			        return Properties.FoerderId;
			    case PropertiesInt.FAbschrInd:
			        return Properties.FAbschrInd;
			    case PropertiesInt.FAB:
			        return Properties.FAB;
			    case PropertiesInt.FEB:
			        return Properties.FEB;
			    case PropertiesInt.FAbschrAB:
			        return Properties.FAbschrAB;
			    case PropertiesInt.FAbschrEB:
			        return Properties.FAbschrEB;
			    case PropertiesInt.FBwAB:
			        return Properties.FBwAB;
			    case PropertiesInt.FBwEB:
			        return Properties.FBwEB;
			    case PropertiesInt.FNd:
			        return Properties.FNd;
			    case PropertiesInt.FProz:
			        return Properties.FProz;
			    case PropertiesInt.FlagFAbschrInd:
			        return Properties.FlagFAbschrInd;
			    case PropertiesInt.FlagFNd:
			        return Properties.FlagFNd;
			    case PropertiesInt.FlagFProz:
			        return Properties.FlagFProz;
			    case PropertiesInt.FlagFAbschrIndAbLj:
			        return Properties.FlagFAbschrIndAbLj;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFoerdInvConstants.PropertiesInt.MdtId;
			    case Properties.Bereich:
			        return AnlFoerdInvConstants.PropertiesInt.Bereich;
			    case Properties.WjId:
			        return AnlFoerdInvConstants.PropertiesInt.WjId;
			    case Properties.WgId:
			        return AnlFoerdInvConstants.PropertiesInt.WgId;
			    case Properties.FoerderId:
			        return AnlFoerdInvConstants.PropertiesInt.FoerderId;
			    case Properties.FAbschrInd:
			        return AnlFoerdInvConstants.PropertiesInt.FAbschrInd;
			    case Properties.FAB:
			        return AnlFoerdInvConstants.PropertiesInt.FAB;
			    case Properties.FEB:
			        return AnlFoerdInvConstants.PropertiesInt.FEB;
			    case Properties.FAbschrAB:
			        return AnlFoerdInvConstants.PropertiesInt.FAbschrAB;
			    case Properties.FAbschrEB:
			        return AnlFoerdInvConstants.PropertiesInt.FAbschrEB;
			    case Properties.FBwAB:
			        return AnlFoerdInvConstants.PropertiesInt.FBwAB;
			    case Properties.FBwEB:
			        return AnlFoerdInvConstants.PropertiesInt.FBwEB;
			    case Properties.FNd:
			        return AnlFoerdInvConstants.PropertiesInt.FNd;
			    case Properties.FProz:
			        return AnlFoerdInvConstants.PropertiesInt.FProz;
			    case Properties.FlagFAbschrInd:
			        return AnlFoerdInvConstants.PropertiesInt.FlagFAbschrInd;
			    case Properties.FlagFNd:
			        return AnlFoerdInvConstants.PropertiesInt.FlagFNd;
			    case Properties.FlagFProz:
			        return AnlFoerdInvConstants.PropertiesInt.FlagFProz;
			    case Properties.FlagFAbschrIndAbLj:
			        return AnlFoerdInvConstants.PropertiesInt.FlagFAbschrIndAbLj;
				default:
					return -1;
			}
		}
	}

}
