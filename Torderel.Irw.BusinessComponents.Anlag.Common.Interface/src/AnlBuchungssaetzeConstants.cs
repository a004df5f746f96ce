#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchungssaetze

	/// <summary>
	/// Names of the View 'AnlBuchungssaetze' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchungssaetzeConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchungssaetze'
		/// </summary>
		public const string TypeName = "AnlBuchungssaetze";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string KontoNr = "KontoNr";
			public const string KBez = "KBez";
			public const string Kategorie = "Kategorie";
			public const string Sortierung = "Sortierung";
			public const string BsArt = "BsArt";
			public const string BsArtName = "BsArtName";
			public const string SollKonto = "SollKonto";
			public const string HabenKonto = "HabenKonto";
			public const string BuchTxt = "BuchTxt";
			public const string Status = "Status";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			KontoNr = 0,
			KBez = 1,
			Kategorie = 2,
			Sortierung = 3,
			BsArt = 4,
			BsArtName = 5,
			SollKonto = 6,
			HabenKonto = 7,
			BuchTxt = 8,
			Status = 9,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int KontoNr = 0;
			public const int KBez = 1;
			public const int Kategorie = 2;
			public const int Sortierung = 3;
			public const int BsArt = 4;
			public const int BsArtName = 5;
			public const int SollKonto = 6;
			public const int HabenKonto = 7;
			public const int BuchTxt = 8;
			public const int Status = 9;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.KontoNr:
					return AnlBuchungssaetzeConstants.Properties.KontoNr;
				case (int)PropertiesEnum.KBez:
					return AnlBuchungssaetzeConstants.Properties.KBez;
				case (int)PropertiesEnum.Kategorie:
					return AnlBuchungssaetzeConstants.Properties.Kategorie;
				case (int)PropertiesEnum.Sortierung:
					return AnlBuchungssaetzeConstants.Properties.Sortierung;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchungssaetzeConstants.Properties.BsArt;
				case (int)PropertiesEnum.BsArtName:
					return AnlBuchungssaetzeConstants.Properties.BsArtName;
				case (int)PropertiesEnum.SollKonto:
					return AnlBuchungssaetzeConstants.Properties.SollKonto;
				case (int)PropertiesEnum.HabenKonto:
					return AnlBuchungssaetzeConstants.Properties.HabenKonto;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchungssaetzeConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.Status:
					return AnlBuchungssaetzeConstants.Properties.Status;
				default:
					return null;
			}
		}
	
		/// <summary>
		/// Returns the IndexNumber of a given Name
		/// </summary>
		/// <param name="propertyName"></param>
		public static int IndexFromName(string propertyName)
		{
			switch(propertyName) 
			{
				case AnlBuchungssaetzeConstants.Properties.KontoNr:
					return (int)PropertiesEnum.KontoNr;
				case AnlBuchungssaetzeConstants.Properties.KBez:
					return (int)PropertiesEnum.KBez;
				case AnlBuchungssaetzeConstants.Properties.Kategorie:
					return (int)PropertiesEnum.Kategorie;
				case AnlBuchungssaetzeConstants.Properties.Sortierung:
					return (int)PropertiesEnum.Sortierung;
				case AnlBuchungssaetzeConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchungssaetzeConstants.Properties.BsArtName:
					return (int)PropertiesEnum.BsArtName;
				case AnlBuchungssaetzeConstants.Properties.SollKonto:
					return (int)PropertiesEnum.SollKonto;
				case AnlBuchungssaetzeConstants.Properties.HabenKonto:
					return (int)PropertiesEnum.HabenKonto;
				case AnlBuchungssaetzeConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBuchungssaetzeConstants.Properties.Status:
					return (int)PropertiesEnum.Status;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
