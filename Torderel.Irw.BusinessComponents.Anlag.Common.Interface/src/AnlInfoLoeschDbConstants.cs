using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlInfoLoeschDbConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlInfoLoeschDb";
	
		/// <summary>
		/// Member BeraterNr as property name
		/// </summary>
			
		/// <summary>
		/// Member MandNr as property name
		/// </summary>
			
		/// <summary>
		/// Member LoeschDat as property name
		/// </summary>
			
		/// <summary>
		/// Member LoeschKz as property name
		/// </summary>
			
		/// <summary>
		/// Member WjAnf as property name
		/// </summary>
			
		/// <summary>
		/// Member WjEnd as property name
		/// </summary>
			
		/// <summary>
		/// Member Bereich as property name
		/// </summary>
			
		/// <summary>
		/// Member ZmsdNr as property name
		/// </summary>
			
		/// <summary>
		/// Member MdtNameKurz as property name
		/// </summary>
			
		/// <summary>
		/// Member UserName as property name
		/// </summary>
			
		/// <summary>
		/// Member BereichNeu as property name
		/// </summary>
			
		public struct Properties
		{
			public const string BeraterNr = "BeraterNr";
			public const string MandNr = "MandNr";
			public const string LoeschDat = "LoeschDat";
			public const string LoeschKz = "LoeschKz";
			public const string WjAnf = "WjAnf";
			public const string WjEnd = "WjEnd";
			public const string Bereich = "Bereich";
			public const string ZmsdNr = "ZmsdNr";
			public const string MdtNameKurz = "MdtNameKurz";
			public const string UserName = "UserName";
			public const string BereichNeu = "BereichNeu";
		}
		
		public enum PropertiesEnum
		{
			BeraterNr,
			MandNr,
			LoeschDat,
			LoeschKz,
			WjAnf,
			WjEnd,
			Bereich,
			ZmsdNr,
			MdtNameKurz,
			UserName,
			BereichNeu
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 BeraterNr = 0;
			public const Int32 MandNr = 1;
			public const Int32 LoeschDat = 2;
			public const Int32 LoeschKz = 3;
			public const Int32 WjAnf = 4;
			public const Int32 WjEnd = 5;
			public const Int32 Bereich = 6;
			public const Int32 ZmsdNr = 7;
			public const Int32 MdtNameKurz = 8;
			public const Int32 UserName = 9;
			public const Int32 BereichNeu = 10;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.BeraterNr:
			        return Properties.BeraterNr;
			    case PropertiesInt.MandNr:
			        return Properties.MandNr;
			    case PropertiesInt.LoeschDat:
			        return Properties.LoeschDat;
			    case PropertiesInt.LoeschKz:
			        return Properties.LoeschKz;
			    case PropertiesInt.WjAnf:
			        return Properties.WjAnf;
			    case PropertiesInt.WjEnd:
			        return Properties.WjEnd;
			    case PropertiesInt.Bereich:
			        return Properties.Bereich;
			    case PropertiesInt.ZmsdNr:
			        return Properties.ZmsdNr;
			    case PropertiesInt.MdtNameKurz:
			        return Properties.MdtNameKurz;
			    case PropertiesInt.UserName:
			        return Properties.UserName;
			    case PropertiesInt.BereichNeu:
			        return Properties.BereichNeu;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.BeraterNr:
			        return AnlInfoLoeschDbConstants.PropertiesInt.BeraterNr;
			    case Properties.MandNr:
			        return AnlInfoLoeschDbConstants.PropertiesInt.MandNr;
			    case Properties.LoeschDat:
			        return AnlInfoLoeschDbConstants.PropertiesInt.LoeschDat;
			    case Properties.LoeschKz:
			        return AnlInfoLoeschDbConstants.PropertiesInt.LoeschKz;
			    case Properties.WjAnf:
			        return AnlInfoLoeschDbConstants.PropertiesInt.WjAnf;
			    case Properties.WjEnd:
			        return AnlInfoLoeschDbConstants.PropertiesInt.WjEnd;
			    case Properties.Bereich:
			        return AnlInfoLoeschDbConstants.PropertiesInt.Bereich;
			    case Properties.ZmsdNr:
			        return AnlInfoLoeschDbConstants.PropertiesInt.ZmsdNr;
			    case Properties.MdtNameKurz:
			        return AnlInfoLoeschDbConstants.PropertiesInt.MdtNameKurz;
			    case Properties.UserName:
			        return AnlInfoLoeschDbConstants.PropertiesInt.UserName;
			    case Properties.BereichNeu:
			        return AnlInfoLoeschDbConstants.PropertiesInt.BereichNeu;
				default:
					return -1;
			}
		}
	}

}
