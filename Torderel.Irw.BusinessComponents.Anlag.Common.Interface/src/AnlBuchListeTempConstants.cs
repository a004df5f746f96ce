#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchListeTemp

	/// <summary>
	/// Names of the View 'AnlBuchListeTemp' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchListeTempConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchListeTemp'
		/// </summary>
		public const string TypeName = "AnlBuchListeTemp";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string ConnectionId = "ConnectionId";
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string WgId = "WgId";
			public const string BsArt = "BsArt";
			public const string KontoNr = "KontoNr";
			public const string KstNr = "KstNr";
			public const string KtrNr = "KtrNr";
			public const string BuchTxt = "BuchTxt";
			public const string KontoSoll = "KontoSoll";
			public const string AfaDesMonats = "AfaDesMonats";
			public const string GesamteAfa = "GesamteAfa";
			public const string NichtVerrechAfa = "NichtVerrechAfa";
			public const string KontoHaben = "KontoHaben";
			public const string BelegDatum = "BelegDatum";
			public const string InventarNr = "InventarNr";
			public const string InventarBez = "InventarBez";
			public const string ZeilenArt = "ZeilenArt";
			public const string BsArtSort = "BsArtSort";
			public const string KorrekturSchluessel = "KorrekturSchluessel";
			public const string KzKorrekturBs = "KzKorrekturBs";
			public const string Trennmarke = "Trennmarke";
			public const string KorrBsTyp = "KorrBsTyp";
			public const string RueckId = "RueckId";
			public const string InvestId = "InvestId";
			public const string InstanzId = "InstanzId";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			ConnectionId = 0,
			MdtId = 1,
			Bereich = 2,
			WjId = 3,
			WgId = 4,
			BsArt = 5,
			KontoNr = 6,
			KstNr = 7,
			KtrNr = 8,
			BuchTxt = 9,
			KontoSoll = 10,
			AfaDesMonats = 11,
			GesamteAfa = 12,
			NichtVerrechAfa = 13,
			KontoHaben = 14,
			BelegDatum = 15,
			InventarNr = 16,
			InventarBez = 17,
			ZeilenArt = 18,
			BsArtSort = 19,
			KorrekturSchluessel = 20,
			KzKorrekturBs = 21,
			Trennmarke = 22,
			KorrBsTyp = 23,
			RueckId = 24,
			InvestId = 25,
			InstanzId = 26,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int ConnectionId = 0;
			public const int MdtId = 1;
			public const int Bereich = 2;
			public const int WjId = 3;
			public const int WgId = 4;
			public const int BsArt = 5;
			public const int KontoNr = 6;
			public const int KstNr = 7;
			public const int KtrNr = 8;
			public const int BuchTxt = 9;
			public const int KontoSoll = 10;
			public const int AfaDesMonats = 11;
			public const int GesamteAfa = 12;
			public const int NichtVerrechAfa = 13;
			public const int KontoHaben = 14;
			public const int BelegDatum = 15;
			public const int InventarNr = 16;
			public const int InventarBez = 17;
			public const int ZeilenArt = 18;
			public const int BsArtSort = 19;
			public const int KorrekturSchluessel = 20;
			public const int KzKorrekturBs = 21;
			public const int Trennmarke = 22;
			public const int KorrBsTyp = 23;
			public const int RueckId = 24;
			public const int InvestId = 25;
			public const int InstanzId = 26;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.ConnectionId:
					return AnlBuchListeTempConstants.Properties.ConnectionId;
				case (int)PropertiesEnum.MdtId:
					return AnlBuchListeTempConstants.Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return AnlBuchListeTempConstants.Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return AnlBuchListeTempConstants.Properties.WjId;
				case (int)PropertiesEnum.WgId:
					return AnlBuchListeTempConstants.Properties.WgId;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchListeTempConstants.Properties.BsArt;
				case (int)PropertiesEnum.KontoNr:
					return AnlBuchListeTempConstants.Properties.KontoNr;
				case (int)PropertiesEnum.KstNr:
					return AnlBuchListeTempConstants.Properties.KstNr;
				case (int)PropertiesEnum.KtrNr:
					return AnlBuchListeTempConstants.Properties.KtrNr;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchListeTempConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.KontoSoll:
					return AnlBuchListeTempConstants.Properties.KontoSoll;
				case (int)PropertiesEnum.AfaDesMonats:
					return AnlBuchListeTempConstants.Properties.AfaDesMonats;
				case (int)PropertiesEnum.GesamteAfa:
					return AnlBuchListeTempConstants.Properties.GesamteAfa;
				case (int)PropertiesEnum.NichtVerrechAfa:
					return AnlBuchListeTempConstants.Properties.NichtVerrechAfa;
				case (int)PropertiesEnum.KontoHaben:
					return AnlBuchListeTempConstants.Properties.KontoHaben;
				case (int)PropertiesEnum.BelegDatum:
					return AnlBuchListeTempConstants.Properties.BelegDatum;
				case (int)PropertiesEnum.InventarNr:
					return AnlBuchListeTempConstants.Properties.InventarNr;
				case (int)PropertiesEnum.InventarBez:
					return AnlBuchListeTempConstants.Properties.InventarBez;
				case (int)PropertiesEnum.ZeilenArt:
					return AnlBuchListeTempConstants.Properties.ZeilenArt;
				case (int)PropertiesEnum.BsArtSort:
					return AnlBuchListeTempConstants.Properties.BsArtSort;
				case (int)PropertiesEnum.KorrekturSchluessel:
					return AnlBuchListeTempConstants.Properties.KorrekturSchluessel;
				case (int)PropertiesEnum.KzKorrekturBs:
					return AnlBuchListeTempConstants.Properties.KzKorrekturBs;
				case (int)PropertiesEnum.Trennmarke:
					return AnlBuchListeTempConstants.Properties.Trennmarke;
				case (int)PropertiesEnum.KorrBsTyp:
					return AnlBuchListeTempConstants.Properties.KorrBsTyp;
				case (int)PropertiesEnum.RueckId:
					return AnlBuchListeTempConstants.Properties.RueckId;
				case (int)PropertiesEnum.InvestId:
					return AnlBuchListeTempConstants.Properties.InvestId;
				case (int)PropertiesEnum.InstanzId:
					return AnlBuchListeTempConstants.Properties.InstanzId;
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
				case AnlBuchListeTempConstants.Properties.ConnectionId:
					return (int)PropertiesEnum.ConnectionId;
				case AnlBuchListeTempConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBuchListeTempConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBuchListeTempConstants.Properties.WjId:
					return (int)PropertiesEnum.WjId;
				case AnlBuchListeTempConstants.Properties.WgId:
					return (int)PropertiesEnum.WgId;
				case AnlBuchListeTempConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchListeTempConstants.Properties.KontoNr:
					return (int)PropertiesEnum.KontoNr;
				case AnlBuchListeTempConstants.Properties.KstNr:
					return (int)PropertiesEnum.KstNr;
				case AnlBuchListeTempConstants.Properties.KtrNr:
					return (int)PropertiesEnum.KtrNr;
				case AnlBuchListeTempConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBuchListeTempConstants.Properties.KontoSoll:
					return (int)PropertiesEnum.KontoSoll;
				case AnlBuchListeTempConstants.Properties.AfaDesMonats:
					return (int)PropertiesEnum.AfaDesMonats;
				case AnlBuchListeTempConstants.Properties.GesamteAfa:
					return (int)PropertiesEnum.GesamteAfa;
				case AnlBuchListeTempConstants.Properties.NichtVerrechAfa:
					return (int)PropertiesEnum.NichtVerrechAfa;
				case AnlBuchListeTempConstants.Properties.KontoHaben:
					return (int)PropertiesEnum.KontoHaben;
				case AnlBuchListeTempConstants.Properties.BelegDatum:
					return (int)PropertiesEnum.BelegDatum;
				case AnlBuchListeTempConstants.Properties.InventarNr:
					return (int)PropertiesEnum.InventarNr;
				case AnlBuchListeTempConstants.Properties.InventarBez:
					return (int)PropertiesEnum.InventarBez;
				case AnlBuchListeTempConstants.Properties.ZeilenArt:
					return (int)PropertiesEnum.ZeilenArt;
				case AnlBuchListeTempConstants.Properties.BsArtSort:
					return (int)PropertiesEnum.BsArtSort;
				case AnlBuchListeTempConstants.Properties.KorrekturSchluessel:
					return (int)PropertiesEnum.KorrekturSchluessel;
				case AnlBuchListeTempConstants.Properties.KzKorrekturBs:
					return (int)PropertiesEnum.KzKorrekturBs;
				case AnlBuchListeTempConstants.Properties.Trennmarke:
					return (int)PropertiesEnum.Trennmarke;
				case AnlBuchListeTempConstants.Properties.KorrBsTyp:
					return (int)PropertiesEnum.KorrBsTyp;
				case AnlBuchListeTempConstants.Properties.RueckId:
					return (int)PropertiesEnum.RueckId;
				case AnlBuchListeTempConstants.Properties.InvestId:
					return (int)PropertiesEnum.InvestId;
				case AnlBuchListeTempConstants.Properties.InstanzId:
					return (int)PropertiesEnum.InstanzId;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
