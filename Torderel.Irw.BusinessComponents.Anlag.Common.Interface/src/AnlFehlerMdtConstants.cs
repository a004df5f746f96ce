using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Database Constants which may be used for rule Ids, Column Constants et cetera
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlFehlerMdtConstants
	{
		/// <summary>
		/// Type name of data object
		/// </summary>
		
		public const string TypeName = "AnlFehlerMdt";
	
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
		/// Member FehlerNr as property name
		/// </summary>
			
		/// <summary>
		/// Member Datum as property name
		/// </summary>
			
		/// <summary>
		/// Member Text as property name
		/// </summary>
			
		/// <summary>
		/// Member Attribut as property name
		/// </summary>
			
		/// <summary>
		/// Member WertAlt as property name
		/// </summary>
			
		/// <summary>
		/// Member WertNeu as property name
		/// </summary>
			
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string FehlerNr = "FehlerNr";
			public const string Datum = "Datum";
			public const string Text = "Text";
			public const string Attribut = "Attribut";
			public const string WertAlt = "WertAlt";
			public const string WertNeu = "WertNeu";
		}
		
		public enum PropertiesEnum
		{
			MdtId,
			Bereich,
			WjId,
			WgId,
			FehlerNr,
			Datum,
			Text,
			Attribut,
			WertAlt,
			WertNeu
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
			public const Int32 FehlerNr = 4;
			public const Int32 Datum = 5;
			public const Int32 Text = 6;
			public const Int32 Attribut = 7;
			public const Int32 WertAlt = 8;
			public const Int32 WertNeu = 9;
		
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
			    case PropertiesInt.FehlerNr:
			        return Properties.FehlerNr;
			    case PropertiesInt.Datum:
			        return Properties.Datum;
			    case PropertiesInt.Text:
			        return Properties.Text;
			    case PropertiesInt.Attribut:
			        return Properties.Attribut;
			    case PropertiesInt.WertAlt:
			        return Properties.WertAlt;
			    case PropertiesInt.WertNeu:
			        return Properties.WertNeu;
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			switch (propertyName)
			{
			    case Properties.MdtId:
			        return AnlFehlerMdtConstants.PropertiesInt.MdtId;
			    case Properties.Bereich:
			        return AnlFehlerMdtConstants.PropertiesInt.Bereich;
			    case Properties.WjId:
			        return AnlFehlerMdtConstants.PropertiesInt.WjId;
			    case Properties.WgId:
			        return AnlFehlerMdtConstants.PropertiesInt.WgId;
			    case Properties.FehlerNr:
			        return AnlFehlerMdtConstants.PropertiesInt.FehlerNr;
			    case Properties.Datum:
			        return AnlFehlerMdtConstants.PropertiesInt.Datum;
			    case Properties.Text:
			        return AnlFehlerMdtConstants.PropertiesInt.Text;
			    case Properties.Attribut:
			        return AnlFehlerMdtConstants.PropertiesInt.Attribut;
			    case Properties.WertAlt:
			        return AnlFehlerMdtConstants.PropertiesInt.WertAlt;
			    case Properties.WertNeu:
			        return AnlFehlerMdtConstants.PropertiesInt.WertNeu;
				default:
					return -1;
			}
		}
	}

}
