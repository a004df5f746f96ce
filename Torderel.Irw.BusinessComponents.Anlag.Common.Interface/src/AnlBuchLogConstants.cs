#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBuchLog

	/// <summary>
	/// Names of the View 'AnlBuchLog' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBuchLogConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBuchLog'
		/// </summary>
		public const string TypeName = "AnlBuchLog";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string BuchDat = "BuchDat";
			public const string Zaehler = "Zaehler";
			public const string ZaehlerBs = "ZaehlerBs";
			public const string BsArt = "BsArt";
			public const string EndgVerbAnw = "EndgVerbAnw";
			public const string KontoNr = "KontoNr";
			public const string KontoSoll = "KontoSoll";
			public const string KontoHaben = "KontoHaben";
			public const string KstNr = "KstNr";
			public const string KtrNr = "KtrNr";
			public const string GesamteAfa = "GesamteAfa";
			public const string AfaDesMonats = "AfaDesMonats";
			public const string NichtVerrechAfa = "NichtVerrechAfa";
			public const string BelegDatum = "BelegDatum";
			public const string BuchTxt = "BuchTxt";
			public const string AbrechNr = "AbrechNr";
			public const string KorrekturSchluessel = "KorrekturSchluessel";
			public const string BeraterNr = "BeraterNr";
			public const string MandNr = "MandNr";
			public const string KzKorrekturBs = "KzKorrekturBs";
			public const string KorrBsTyp = "KorrBsTyp";
			public const string RueckId = "RueckId";
			public const string InvestId = "InvestId";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			BuchDat = 3,
			Zaehler = 4,
			ZaehlerBs = 5,
			BsArt = 6,
			EndgVerbAnw = 7,
			KontoNr = 8,
			KontoSoll = 9,
			KontoHaben = 10,
			KstNr = 11,
			KtrNr = 12,
			GesamteAfa = 13,
			AfaDesMonats = 14,
			NichtVerrechAfa = 15,
			BelegDatum = 16,
			BuchTxt = 17,
			AbrechNr = 18,
			KorrekturSchluessel = 19,
			BeraterNr = 20,
			MandNr = 21,
			KzKorrekturBs = 22,
			KorrBsTyp = 23,
			RueckId = 24,
			InvestId = 25,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WjId = 2;
			public const int BuchDat = 3;
			public const int Zaehler = 4;
			public const int ZaehlerBs = 5;
			public const int BsArt = 6;
			public const int EndgVerbAnw = 7;
			public const int KontoNr = 8;
			public const int KontoSoll = 9;
			public const int KontoHaben = 10;
			public const int KstNr = 11;
			public const int KtrNr = 12;
			public const int GesamteAfa = 13;
			public const int AfaDesMonats = 14;
			public const int NichtVerrechAfa = 15;
			public const int BelegDatum = 16;
			public const int BuchTxt = 17;
			public const int AbrechNr = 18;
			public const int KorrekturSchluessel = 19;
			public const int BeraterNr = 20;
			public const int MandNr = 21;
			public const int KzKorrekturBs = 22;
			public const int KorrBsTyp = 23;
			public const int RueckId = 24;
			public const int InvestId = 25;
		}
	
		/// <summary>
		/// Returns the IndexName of a given Number
		/// </summary>
		/// <param name="propertyIndex"></param>
		public static string NameFromIndex(int propertyIndex)
		{
			switch(propertyIndex) 
			{
				case (int)PropertiesEnum.MdtId:
					return AnlBuchLogConstants.Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return AnlBuchLogConstants.Properties.Bereich;
				case (int)PropertiesEnum.WjId:
					return AnlBuchLogConstants.Properties.WjId;
				case (int)PropertiesEnum.BuchDat:
					return AnlBuchLogConstants.Properties.BuchDat;
				case (int)PropertiesEnum.Zaehler:
					return AnlBuchLogConstants.Properties.Zaehler;
				case (int)PropertiesEnum.ZaehlerBs:
					return AnlBuchLogConstants.Properties.ZaehlerBs;
				case (int)PropertiesEnum.BsArt:
					return AnlBuchLogConstants.Properties.BsArt;
				case (int)PropertiesEnum.EndgVerbAnw:
					return AnlBuchLogConstants.Properties.EndgVerbAnw;
				case (int)PropertiesEnum.KontoNr:
					return AnlBuchLogConstants.Properties.KontoNr;
				case (int)PropertiesEnum.KontoSoll:
					return AnlBuchLogConstants.Properties.KontoSoll;
				case (int)PropertiesEnum.KontoHaben:
					return AnlBuchLogConstants.Properties.KontoHaben;
				case (int)PropertiesEnum.KstNr:
					return AnlBuchLogConstants.Properties.KstNr;
				case (int)PropertiesEnum.KtrNr:
					return AnlBuchLogConstants.Properties.KtrNr;
				case (int)PropertiesEnum.GesamteAfa:
					return AnlBuchLogConstants.Properties.GesamteAfa;
				case (int)PropertiesEnum.AfaDesMonats:
					return AnlBuchLogConstants.Properties.AfaDesMonats;
				case (int)PropertiesEnum.NichtVerrechAfa:
					return AnlBuchLogConstants.Properties.NichtVerrechAfa;
				case (int)PropertiesEnum.BelegDatum:
					return AnlBuchLogConstants.Properties.BelegDatum;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBuchLogConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.AbrechNr:
					return AnlBuchLogConstants.Properties.AbrechNr;
				case (int)PropertiesEnum.KorrekturSchluessel:
					return AnlBuchLogConstants.Properties.KorrekturSchluessel;
				case (int)PropertiesEnum.BeraterNr:
					return AnlBuchLogConstants.Properties.BeraterNr;
				case (int)PropertiesEnum.MandNr:
					return AnlBuchLogConstants.Properties.MandNr;
				case (int)PropertiesEnum.KzKorrekturBs:
					return AnlBuchLogConstants.Properties.KzKorrekturBs;
				case (int)PropertiesEnum.KorrBsTyp:
					return AnlBuchLogConstants.Properties.KorrBsTyp;
				case (int)PropertiesEnum.RueckId:
					return AnlBuchLogConstants.Properties.RueckId;
				case (int)PropertiesEnum.InvestId:
					return AnlBuchLogConstants.Properties.InvestId;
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
				case AnlBuchLogConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBuchLogConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBuchLogConstants.Properties.WjId:
					return (int)PropertiesEnum.WjId;
				case AnlBuchLogConstants.Properties.BuchDat:
					return (int)PropertiesEnum.BuchDat;
				case AnlBuchLogConstants.Properties.Zaehler:
					return (int)PropertiesEnum.Zaehler;
				case AnlBuchLogConstants.Properties.ZaehlerBs:
					return (int)PropertiesEnum.ZaehlerBs;
				case AnlBuchLogConstants.Properties.BsArt:
					return (int)PropertiesEnum.BsArt;
				case AnlBuchLogConstants.Properties.EndgVerbAnw:
					return (int)PropertiesEnum.EndgVerbAnw;
				case AnlBuchLogConstants.Properties.KontoNr:
					return (int)PropertiesEnum.KontoNr;
				case AnlBuchLogConstants.Properties.KontoSoll:
					return (int)PropertiesEnum.KontoSoll;
				case AnlBuchLogConstants.Properties.KontoHaben:
					return (int)PropertiesEnum.KontoHaben;
				case AnlBuchLogConstants.Properties.KstNr:
					return (int)PropertiesEnum.KstNr;
				case AnlBuchLogConstants.Properties.KtrNr:
					return (int)PropertiesEnum.KtrNr;
				case AnlBuchLogConstants.Properties.GesamteAfa:
					return (int)PropertiesEnum.GesamteAfa;
				case AnlBuchLogConstants.Properties.AfaDesMonats:
					return (int)PropertiesEnum.AfaDesMonats;
				case AnlBuchLogConstants.Properties.NichtVerrechAfa:
					return (int)PropertiesEnum.NichtVerrechAfa;
				case AnlBuchLogConstants.Properties.BelegDatum:
					return (int)PropertiesEnum.BelegDatum;
				case AnlBuchLogConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBuchLogConstants.Properties.AbrechNr:
					return (int)PropertiesEnum.AbrechNr;
				case AnlBuchLogConstants.Properties.KorrekturSchluessel:
					return (int)PropertiesEnum.KorrekturSchluessel;
				case AnlBuchLogConstants.Properties.BeraterNr:
					return (int)PropertiesEnum.BeraterNr;
				case AnlBuchLogConstants.Properties.MandNr:
					return (int)PropertiesEnum.MandNr;
				case AnlBuchLogConstants.Properties.KzKorrekturBs:
					return (int)PropertiesEnum.KzKorrekturBs;
				case AnlBuchLogConstants.Properties.KorrBsTyp:
					return (int)PropertiesEnum.KorrBsTyp;
				case AnlBuchLogConstants.Properties.RueckId:
					return (int)PropertiesEnum.RueckId;
				case AnlBuchLogConstants.Properties.InvestId:
					return (int)PropertiesEnum.InvestId;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
