using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFoerdBewConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFoerdBew";
	
		/// <summary>
		/// Member MdtId as property name
		/// </summary>
			
		/// <summary>
		/// Member Bereich as property name
		/// </summary>
			
		/// <summary>
		/// Member WgId as property name
		/// </summary>
			
		/// <summary>
		/// Member BewegDatum as property name
		/// </summary>
			
		/// <summary>
		/// Member BewegArtNr as property name
		/// </summary>
			
		/// <summary>
		/// Member IntNrBeweg as property name
		/// </summary>
			
		/// <summary>
		/// Member FoerderId as property name
		/// </summary>
			
		/// <summary>
		/// Member FBw as property name
		/// </summary>
			
		/// <summary>
		/// Member FBetrag as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFBetrag as property name
		/// </summary>
			
		/// <summary>
		/// Member FlagFBw as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WgId = "WgId";
			public const string BewegDatum = "BewegDatum";
			public const string BewegArtNr = "BewegArtNr";
			public const string IntNrBeweg = "IntNrBeweg";
			public const string FoerderId = "FoerderId";
			public const string FBw = "FBw";
			public const string FBetrag = "FBetrag";
			public const string FlagFBetrag = "FlagFBetrag";
			public const string FlagFBw = "FlagFBw";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			Bereich,
			WgId,
			BewegDatum,
			BewegArtNr,
			IntNrBeweg,
			FoerderId,
			FBw,
			FBetrag,
			FlagFBetrag,
			FlagFBw
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 Bereich = 1;
			public const Int32 WgId = 2;
			public const Int32 BewegDatum = 3;
			public const Int32 BewegArtNr = 4;
			public const Int32 IntNrBeweg = 5;
			public const Int32 FoerderId = 6;
			public const Int32 FBw = 7;
			public const Int32 FBetrag = 8;
			public const Int32 FlagFBetrag = 9;
			public const Int32 FlagFBw = 10;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.Bereich:
			        return Properties.Bereich;
			    case PropertiesInt.WgId:
			        return Properties.WgId;
			    case PropertiesInt.BewegDatum:
			        return Properties.BewegDatum;
			    case PropertiesInt.BewegArtNr:
			        return Properties.BewegArtNr;
			    case PropertiesInt.IntNrBeweg:
			        return Properties.IntNrBeweg;
			    case PropertiesInt.FoerderId:
			        return Properties.FoerderId;
			    case PropertiesInt.FBw:
			        return Properties.FBw;
			    case PropertiesInt.FBetrag:
			        return Properties.FBetrag;
			    case PropertiesInt.FlagFBetrag:
			        return Properties.FlagFBetrag;
			    case PropertiesInt.FlagFBw:
			        return Properties.FlagFBw;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFoerdBewConstants.PropertiesInt.MdtId;
			    case Properties.Bereich:
			        return AnlFoerdBewConstants.PropertiesInt.Bereich;
			    case Properties.WgId:
			        return AnlFoerdBewConstants.PropertiesInt.WgId;
			    case Properties.BewegDatum:
			        return AnlFoerdBewConstants.PropertiesInt.BewegDatum;
			    case Properties.BewegArtNr:
			        return AnlFoerdBewConstants.PropertiesInt.BewegArtNr;
			    case Properties.IntNrBeweg:
			        return AnlFoerdBewConstants.PropertiesInt.IntNrBeweg;
			    case Properties.FoerderId:
			        return AnlFoerdBewConstants.PropertiesInt.FoerderId;
			    case Properties.FBw:
			        return AnlFoerdBewConstants.PropertiesInt.FBw;
			    case Properties.FBetrag:
			        return AnlFoerdBewConstants.PropertiesInt.FBetrag;
			    case Properties.FlagFBetrag:
			        return AnlFoerdBewConstants.PropertiesInt.FlagFBetrag;
			    case Properties.FlagFBw:
			        return AnlFoerdBewConstants.PropertiesInt.FlagFBw;
				default:
					return -1;
			}
		}
	}

}
