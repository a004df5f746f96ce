using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlInfoDatenbankConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlInfoDatenbank";
	
		/// <summary>
		/// Member Kennung as property name
		/// </summary>
			
		/// <summary>
		/// Member Nummer1 as property name
		/// </summary>
			
		/// <summary>
		/// Member Nummer2 as property name
		/// </summary>
			
		/// <summary>
		/// Member Datum as property name
		/// </summary>
			
		/// <summary>
		/// Member Text as property name
		/// </summary>
			
		/// <summary>
		/// Member LaengeKontoNr as property name
		/// </summary>
			
		/// <summary>
		/// Member LfdNr as property name
		/// </summary>
			
		public struct Properties
		{
			public const string Kennung = "Kennung";
			public const string Nummer1 = "Nummer1";
			public const string Nummer2 = "Nummer2";
			public const string Datum = "Datum";
			public const string Text = "Text";
			public const string LaengeKontoNr = "LaengeKontoNr";
			public const string LfdNr = "LfdNr";
		}
		
		public enum PropertiesEnum
		{
			Kennung,
			Nummer1,
			Nummer2,
			Datum,
			Text,
			LaengeKontoNr,
			LfdNr
		}
		/// <summary>
		/// A structure of property indices
		/// </summary>
		public struct PropertiesInt
		{
			public const Int32 Kennung = 0;
			public const Int32 Nummer1 = 1;
			public const Int32 Nummer2 = 2;
			public const Int32 Datum = 3;
			public const Int32 Text = 4;
			public const Int32 LaengeKontoNr = 5;
			public const Int32 LfdNr = 6;
		
		}
		
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex)
			{
			    case PropertiesInt.Kennung:
			        return Properties.Kennung;
			    case PropertiesInt.Nummer1:
			        return Properties.Nummer1;
			    case PropertiesInt.Nummer2:
			        return Properties.Nummer2;
			    case PropertiesInt.Datum:
			        return Properties.Datum;
			    case PropertiesInt.Text:
			        return Properties.Text;
			    case PropertiesInt.LaengeKontoNr:
			        return Properties.LaengeKontoNr;
			    case PropertiesInt.LfdNr:
			        return Properties.LfdNr;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.Kennung:
			        return AnlInfoDatenbankConstants.PropertiesInt.Kennung;
			    case Properties.Nummer1:
			        return AnlInfoDatenbankConstants.PropertiesInt.Nummer1;
			    case Properties.Nummer2:
			        return AnlInfoDatenbankConstants.PropertiesInt.Nummer2;
			    case Properties.Datum:
			        return AnlInfoDatenbankConstants.PropertiesInt.Datum;
			    case Properties.Text:
			        return AnlInfoDatenbankConstants.PropertiesInt.Text;
			    case Properties.LaengeKontoNr:
			        return AnlInfoDatenbankConstants.PropertiesInt.LaengeKontoNr;
			    case Properties.LfdNr:
			        return AnlInfoDatenbankConstants.PropertiesInt.LfdNr;
				default:
					return -1;
			}
		}
	}

}
