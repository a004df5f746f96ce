using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlEBilanzTempConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlEBilanzTemp";
	
		/// <summary>
		/// Member ConnectionId as property name
		/// </summary>
			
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
		/// Member ZeilenNr as property name
		/// </summary>
			
		/// <summary>
		/// Member KontoNr as property name
		/// </summary>
			
		/// <summary>
		/// Member StandWjBegBW as property name
		/// </summary>
			
		/// <summary>
		/// Member StandWjBegAhk as property name
		/// </summary>
			
		/// <summary>
		/// Member ZugangAhk as property name
		/// </summary>
			
		/// <summary>
		/// Member AbgangAhk as property name
		/// </summary>
			
		/// <summary>
		/// Member UmbuchungenAhk as property name
		/// </summary>
			
		/// <summary>
		/// Member StandWjEndAhk as property name
		/// </summary>
			
		/// <summary>
		/// Member ZugangBw as property name
		/// </summary>
			
		/// <summary>
		/// Member AbgangBw as property name
		/// </summary>
			
		/// <summary>
		/// Member UmbuchungenBW as property name
		/// </summary>
			
		/// <summary>
		/// Member StandWjBegAbschr as property name
		/// </summary>
			
		/// <summary>
		/// Member ZugangAbschrSumme as property name
		/// </summary>
			
		/// <summary>
		/// Member DavonSonderabschreibungen as property name
		/// </summary>
			
		/// <summary>
		/// Member ZugangAbschr as property name
		/// </summary>
			
		/// <summary>
		/// Member AbgangAbschr as property name
		/// </summary>
			
		/// <summary>
		/// Member UmbuchungAbschr as property name
		/// </summary>
			
		/// <summary>
		/// Member KumulierteAbschr as property name
		/// </summary>
			
		/// <summary>
		/// Member Zuschreibungen as property name
		/// </summary>
			
		/// <summary>
		/// Member StandWjEndBw as property name
		/// </summary>
			
		public struct Properties
		{
			public const string ConnectionId = "ConnectionId";
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string ZeilenNr = "ZeilenNr";
			public const string KontoNr = "KontoNr";
			public const string StandWjBegBW = "StandWjBegBW";
			public const string StandWjBegAhk = "StandWjBegAhk";
			public const string ZugangAhk = "ZugangAhk";
			public const string AbgangAhk = "AbgangAhk";
			public const string UmbuchungenAhk = "UmbuchungenAhk";
			public const string StandWjEndAhk = "StandWjEndAhk";
			public const string ZugangBw = "ZugangBw";
			public const string AbgangBw = "AbgangBw";
			public const string UmbuchungenBW = "UmbuchungenBW";
			public const string StandWjBegAbschr = "StandWjBegAbschr";
			public const string ZugangAbschrSumme = "ZugangAbschrSumme";
			public const string DavonSonderabschreibungen = "DavonSonderabschreibungen";
			public const string ZugangAbschr = "ZugangAbschr";
			public const string AbgangAbschr = "AbgangAbschr";
			public const string UmbuchungAbschr = "UmbuchungAbschr";
			public const string KumulierteAbschr = "KumulierteAbschr";
			public const string Zuschreibungen = "Zuschreibungen";
			public const string StandWjEndBw = "StandWjEndBw";
		}
		
		public enum PropertiesEnum
		{
			ConnectionId,
			MdtId,
			Bereich,
			WjId,
			ZeilenNr,
			KontoNr,
			StandWjBegBW,
			StandWjBegAhk,
			ZugangAhk,
			AbgangAhk,
			UmbuchungenAhk,
			StandWjEndAhk,
			ZugangBw,
			AbgangBw,
			UmbuchungenBW,
			StandWjBegAbschr,
			ZugangAbschrSumme,
			DavonSonderabschreibungen,
			ZugangAbschr,
			AbgangAbschr,
			UmbuchungAbschr,
			KumulierteAbschr,
			Zuschreibungen,
			StandWjEndBw
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 ConnectionId = 0;
			public const Int32 MdtId = 1;
			public const Int32 Bereich = 2;
			public const Int32 WjId = 3;
			public const Int32 ZeilenNr = 4;
			public const Int32 KontoNr = 5;
			public const Int32 StandWjBegBW = 6;
			public const Int32 StandWjBegAhk = 7;
			public const Int32 ZugangAhk = 8;
			public const Int32 AbgangAhk = 9;
			public const Int32 UmbuchungenAhk = 10;
			public const Int32 StandWjEndAhk = 11;
			public const Int32 ZugangBw = 12;
			public const Int32 AbgangBw = 13;
			public const Int32 UmbuchungenBW = 14;
			public const Int32 StandWjBegAbschr = 15;
			public const Int32 ZugangAbschrSumme = 16;
			public const Int32 DavonSonderabschreibungen = 17;
			public const Int32 ZugangAbschr = 18;
			public const Int32 AbgangAbschr = 19;
			public const Int32 UmbuchungAbschr = 20;
			public const Int32 KumulierteAbschr = 21;
			public const Int32 Zuschreibungen = 22;
			public const Int32 StandWjEndBw = 23;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.ConnectionId:
			        return Properties.ConnectionId;
			    case PropertiesInt.MdtId:
			        return Properties.MdtId;
			    case PropertiesInt.Bereich:
			        return Properties.Bereich;
			    case PropertiesInt.WjId:
			        return Properties.WjId;
			    case PropertiesInt.ZeilenNr:
			        return Properties.ZeilenNr;
			    case PropertiesInt.KontoNr:
			        return Properties.KontoNr;
			    case PropertiesInt.StandWjBegBW:
			        return Properties.StandWjBegBW;
			    case PropertiesInt.StandWjBegAhk:
			        return Properties.StandWjBegAhk;
			    case PropertiesInt.ZugangAhk:
			        return Properties.ZugangAhk;
			    case PropertiesInt.AbgangAhk:
			        return Properties.AbgangAhk;
			    case PropertiesInt.UmbuchungenAhk:
			        return Properties.UmbuchungenAhk;
			    case PropertiesInt.StandWjEndAhk:
			        return Properties.StandWjEndAhk;
			    case PropertiesInt.ZugangBw:
			        return Properties.ZugangBw;
			    case PropertiesInt.AbgangBw:
			        return Properties.AbgangBw;
			    case PropertiesInt.UmbuchungenBW:
			        return Properties.UmbuchungenBW;
			    case PropertiesInt.StandWjBegAbschr:
			        return Properties.StandWjBegAbschr;
			    case PropertiesInt.ZugangAbschrSumme:
			        return Properties.ZugangAbschrSumme;
			    case PropertiesInt.DavonSonderabschreibungen:
			        return Properties.DavonSonderabschreibungen;
			    case PropertiesInt.ZugangAbschr:
			        return Properties.ZugangAbschr;
			    case PropertiesInt.AbgangAbschr:
			        return Properties.AbgangAbschr;
			    case PropertiesInt.UmbuchungAbschr:
			        return Properties.UmbuchungAbschr;
			    case PropertiesInt.KumulierteAbschr:
			        return Properties.KumulierteAbschr;
			    case PropertiesInt.Zuschreibungen:
			        return Properties.Zuschreibungen;
			    case PropertiesInt.StandWjEndBw:
			        return Properties.StandWjEndBw;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.ConnectionId:
			        return AnlEBilanzTempConstants.PropertiesInt.ConnectionId;
			    case Properties.MdtId:
			        return AnlEBilanzTempConstants.PropertiesInt.MdtId;
			    case Properties.Bereich:
			        return AnlEBilanzTempConstants.PropertiesInt.Bereich;
			    case Properties.WjId:
			        return AnlEBilanzTempConstants.PropertiesInt.WjId;
			    case Properties.ZeilenNr:
			        return AnlEBilanzTempConstants.PropertiesInt.ZeilenNr;
			    case Properties.KontoNr:
			        return AnlEBilanzTempConstants.PropertiesInt.KontoNr;
			    case Properties.StandWjBegBW:
			        return AnlEBilanzTempConstants.PropertiesInt.StandWjBegBW;
			    case Properties.StandWjBegAhk:
			        return AnlEBilanzTempConstants.PropertiesInt.StandWjBegAhk;
			    case Properties.ZugangAhk:
			        return AnlEBilanzTempConstants.PropertiesInt.ZugangAhk;
			    case Properties.AbgangAhk:
			        return AnlEBilanzTempConstants.PropertiesInt.AbgangAhk;
			    case Properties.UmbuchungenAhk:
			        return AnlEBilanzTempConstants.PropertiesInt.UmbuchungenAhk;
			    case Properties.StandWjEndAhk:
			        return AnlEBilanzTempConstants.PropertiesInt.StandWjEndAhk;
			    case Properties.ZugangBw:
			        return AnlEBilanzTempConstants.PropertiesInt.ZugangBw;
			    case Properties.AbgangBw:
			        return AnlEBilanzTempConstants.PropertiesInt.AbgangBw;
			    case Properties.UmbuchungenBW:
			        return AnlEBilanzTempConstants.PropertiesInt.UmbuchungenBW;
			    case Properties.StandWjBegAbschr:
			        return AnlEBilanzTempConstants.PropertiesInt.StandWjBegAbschr;
			    case Properties.ZugangAbschrSumme:
			        return AnlEBilanzTempConstants.PropertiesInt.ZugangAbschrSumme;
			    case Properties.DavonSonderabschreibungen:
			        return AnlEBilanzTempConstants.PropertiesInt.DavonSonderabschreibungen;
			    case Properties.ZugangAbschr:
			        return AnlEBilanzTempConstants.PropertiesInt.ZugangAbschr;
			    case Properties.AbgangAbschr:
			        return AnlEBilanzTempConstants.PropertiesInt.AbgangAbschr;
			    case Properties.UmbuchungAbschr:
			        return AnlEBilanzTempConstants.PropertiesInt.UmbuchungAbschr;
			    case Properties.KumulierteAbschr:
			        return AnlEBilanzTempConstants.PropertiesInt.KumulierteAbschr;
			    case Properties.Zuschreibungen:
			        return AnlEBilanzTempConstants.PropertiesInt.Zuschreibungen;
			    case Properties.StandWjEndBw:
			        return AnlEBilanzTempConstants.PropertiesInt.StandWjEndBw;
				default:
					return -1;
			}
		}
	}

}
