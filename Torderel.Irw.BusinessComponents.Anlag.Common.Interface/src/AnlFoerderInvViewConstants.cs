using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFoerderInvViewConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFoerderInvView";
	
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
		/// Member FBeschr as property name
		/// </summary>
			
		/// <summary>
		/// Member FTyp as property name
		/// </summary>
			
		/// <summary>
		/// Member WjAnf as property name
		/// </summary>
			
		/// <summary>
		/// Member FAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FBwAB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrIndIndiv as property name
		/// </summary>
			
		/// <summary>
		/// Member FNd as property name
		/// </summary>
			
		/// <summary>
		/// Member WjEnd as property name
		/// </summary>
			
		/// <summary>
		/// Member FEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FBwEB as property name
		/// </summary>
			
		/// <summary>
		/// Member FAbschrInd as property name
		/// </summary>
			
		/// <summary>
		/// Member FProz as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string FoerderId = "FoerderId";
			public const string FBeschr = "FBeschr";
			public const string FTyp = "FTyp";
			public const string WjAnf = "WjAnf";
			public const string FAB = "FAB";
			public const string FAbschrAB = "FAbschrAB";
			public const string FBwAB = "FBwAB";
			public const string FAbschrIndIndiv = "FAbschrIndIndiv";
			public const string FNd = "FNd";
			public const string WjEnd = "WjEnd";
			public const string FEB = "FEB";
			public const string FAbschrEB = "FAbschrEB";
			public const string FBwEB = "FBwEB";
			public const string FAbschrInd = "FAbschrInd";
			public const string FProz = "FProz";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			Bereich,
			WjId,
			WgId,
			FoerderId,
			FBeschr,
			FTyp,
			WjAnf,
			FAB,
			FAbschrAB,
			FBwAB,
			FAbschrIndIndiv,
			FNd,
			WjEnd,
			FEB,
			FAbschrEB,
			FBwEB,
			FAbschrInd,
			FProz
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
			public const Int32 FBeschr = 5;
			public const Int32 FTyp = 6;
			public const Int32 WjAnf = 7;
			public const Int32 FAB = 8;
			public const Int32 FAbschrAB = 9;
			public const Int32 FBwAB = 10;
			public const Int32 FAbschrIndIndiv = 11;
			public const Int32 FNd = 12;
			public const Int32 WjEnd = 13;
			public const Int32 FEB = 14;
			public const Int32 FAbschrEB = 15;
			public const Int32 FBwEB = 16;
			public const Int32 FAbschrInd = 17;
			public const Int32 FProz = 18;
		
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
			    case PropertiesInt.FBeschr:
			        return Properties.FBeschr;
			    case PropertiesInt.FTyp:
			        return Properties.FTyp;
			    case PropertiesInt.WjAnf:
			        return Properties.WjAnf;
			    case PropertiesInt.FAB:
			        return Properties.FAB;
			    case PropertiesInt.FAbschrAB:
			        return Properties.FAbschrAB;
			    case PropertiesInt.FBwAB:
			        return Properties.FBwAB;
			    case PropertiesInt.FAbschrIndIndiv:
			        return Properties.FAbschrIndIndiv;
			    case PropertiesInt.FNd:
			        return Properties.FNd;
			    case PropertiesInt.WjEnd:
			        return Properties.WjEnd;
			    case PropertiesInt.FEB:
			        return Properties.FEB;
			    case PropertiesInt.FAbschrEB:
			        return Properties.FAbschrEB;
			    case PropertiesInt.FBwEB:
			        return Properties.FBwEB;
			    case PropertiesInt.FAbschrInd:
			        return Properties.FAbschrInd;
			    case PropertiesInt.FProz:
			        return Properties.FProz;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFoerderInvViewConstants.PropertiesInt.MdtId;
			    case Properties.Bereich:
			        return AnlFoerderInvViewConstants.PropertiesInt.Bereich;
			    case Properties.WjId:
			        return AnlFoerderInvViewConstants.PropertiesInt.WjId;
			    case Properties.WgId:
			        return AnlFoerderInvViewConstants.PropertiesInt.WgId;
			    case Properties.FoerderId:
			        return AnlFoerderInvViewConstants.PropertiesInt.FoerderId;
			    case Properties.FBeschr:
			        return AnlFoerderInvViewConstants.PropertiesInt.FBeschr;
			    case Properties.FTyp:
			        return AnlFoerderInvViewConstants.PropertiesInt.FTyp;
			    case Properties.WjAnf:
			        return AnlFoerderInvViewConstants.PropertiesInt.WjAnf;
			    case Properties.FAB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FAB;
			    case Properties.FAbschrAB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FAbschrAB;
			    case Properties.FBwAB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FBwAB;
			    case Properties.FAbschrIndIndiv:
			        return AnlFoerderInvViewConstants.PropertiesInt.FAbschrIndIndiv;
			    case Properties.FNd:
			        return AnlFoerderInvViewConstants.PropertiesInt.FNd;
			    case Properties.WjEnd:
			        return AnlFoerderInvViewConstants.PropertiesInt.WjEnd;
			    case Properties.FEB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FEB;
			    case Properties.FAbschrEB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FAbschrEB;
			    case Properties.FBwEB:
			        return AnlFoerderInvViewConstants.PropertiesInt.FBwEB;
			    case Properties.FAbschrInd:
			        return AnlFoerderInvViewConstants.PropertiesInt.FAbschrInd;
			    case Properties.FProz:
			        return AnlFoerderInvViewConstants.PropertiesInt.FProz;
				default:
					return -1;
			}
		}
	}

}
