#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
    using System.CodeDom.Compiler;


	#region View: AnlBewegungView

	/// <summary>
	/// Names of the View 'AnlBewegungView' and its columns
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	public struct AnlBewegungViewConstants
	{
	
		/// <summary>
		/// Name of the View 'AnlBewegungView'
		/// </summary>
		public const string TypeName = "AnlBewegungView";
	
		/// <summary>
		/// List of Index Names of Columns
		/// </summary>
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WgId = "WgId";
			public const string BewegDatum = "BewegDatum";
			public const string Bmgl = "Bmgl";
			public const string AhkBetrag = "AhkBetrag";
			public const string NAfa = "NAfa";
			public const string SAfa = "SAfa";
			public const string StWert = "StWert";
			public const string AHKAbzug = "AHKAbzug";
			public const string Foerderung = "Foerderung";
			public const string AltWaehrung = "AltWaehrung";
			public const string AltWkz = "AltWkz";
			public const string Kurs = "Kurs";
			public const string Erfassungsart = "Erfassungsart";
			public const string BsBeleg1 = "BsBeleg1";
			public const string BsBeleg2 = "BsBeleg2";
			public const string BsKonto2 = "BsKonto2";
			public const string ImportZeit = "ImportZeit";
			public const string VorlaufNr = "VorlaufNr";
			public const string ZIBelegID = "ZIBelegID";
			public const string BewegArtNr = "BewegArtNr";
			public const string IntNrBeweg = "IntNrBeweg";
			public const string KzIntExt = "KzIntExt";
			public const string AnzMon = "AnzMon";
			public const string FlagUmstellung = "FlagUmstellung";
			public const string KontoNrNeu = "KontoNrNeu";
			public const string KstNrNeu = "KstNrNeu";
			public const string KtrNrNeu = "KtrNrNeu";
			public const string FilialNrNeu = "FilialNrNeu";
			public const string NdNeu = "NdNeu";
			public const string Proz1 = "Proz1";
			public const string AhkAbzugVmst = "AhkAbzugVmst";
			public const string BuchTxt = "BuchTxt";
			public const string BmglRestNd = "BmglRestNd";
			public const string Erloes = "Erloes";
			public const string Buchgewinn = "Buchgewinn";
			public const string EndgVerbAnw = "EndgVerbAnw";
			public const string BewegId = "BewegId";
			public const string UmWgId = "UmWgId";
		}
	
		/// <summary>
		/// List of Index Numbers of Columns
		/// </summary>
		public enum PropertiesEnum : int
		{
			MdtId = 0,
			Bereich = 1,
			WgId = 2,
			BewegDatum = 3,
			Bmgl = 4,
			AhkBetrag = 5,
			NAfa = 6,
			SAfa = 7,
			StWert = 8,
			AHKAbzug = 9,
			Foerderung = 10,
			AltWaehrung = 11,
			AltWkz = 12,
			Kurs = 13,
			Erfassungsart = 14,
			BsBeleg1 = 15,
			BsBeleg2 = 16,
			BsKonto2 = 17,
			ImportZeit = 18,
			VorlaufNr = 19,
			ZIBelegID = 20,
			BewegArtNr = 21,
			IntNrBeweg = 22,
			KzIntExt = 23,
			AnzMon = 24,
			FlagUmstellung = 25,
			KontoNrNeu = 26,
			KstNrNeu = 27,
			KtrNrNeu = 28,
			FilialNrNeu = 29,
			NdNeu = 30,
			Proz1 = 31,
			AhkAbzugVmst = 32,
			BuchTxt = 33,
			BmglRestNd = 34,
			Erloes = 35,
			Buchgewinn = 36,
			EndgVerbAnw = 37,
			BewegId = 38,
			UmWgId = 39,
		}
		
		/// <summary>
		/// List of Index Number of Columns as Int
		/// </summary>
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			public const int Bereich = 1;
			public const int WgId = 2;
			public const int BewegDatum = 3;
			public const int Bmgl = 4;
			public const int AhkBetrag = 5;
			public const int NAfa = 6;
			public const int SAfa = 7;
			public const int StWert = 8;
			public const int AHKAbzug = 9;
			public const int Foerderung = 10;
			public const int AltWaehrung = 11;
			public const int AltWkz = 12;
			public const int Kurs = 13;
			public const int Erfassungsart = 14;
			public const int BsBeleg1 = 15;
			public const int BsBeleg2 = 16;
			public const int BsKonto2 = 17;
			public const int ImportZeit = 18;
			public const int VorlaufNr = 19;
			public const int ZIBelegID = 20;
			public const int BewegArtNr = 21;
			public const int IntNrBeweg = 22;
			public const int KzIntExt = 23;
			public const int AnzMon = 24;
			public const int FlagUmstellung = 25;
			public const int KontoNrNeu = 26;
			public const int KstNrNeu = 27;
			public const int KtrNrNeu = 28;
			public const int FilialNrNeu = 29;
			public const int NdNeu = 30;
			public const int Proz1 = 31;
			public const int AhkAbzugVmst = 32;
			public const int BuchTxt = 33;
			public const int BmglRestNd = 34;
			public const int Erloes = 35;
			public const int Buchgewinn = 36;
			public const int EndgVerbAnw = 37;
			public const int BewegId = 38;
			public const int UmWgId = 39;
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
					return AnlBewegungViewConstants.Properties.MdtId;
				case (int)PropertiesEnum.Bereich:
					return AnlBewegungViewConstants.Properties.Bereich;
				case (int)PropertiesEnum.WgId:
					return AnlBewegungViewConstants.Properties.WgId;
				case (int)PropertiesEnum.BewegDatum:
					return AnlBewegungViewConstants.Properties.BewegDatum;
				case (int)PropertiesEnum.Bmgl:
					return AnlBewegungViewConstants.Properties.Bmgl;
				case (int)PropertiesEnum.AhkBetrag:
					return AnlBewegungViewConstants.Properties.AhkBetrag;
				case (int)PropertiesEnum.NAfa:
					return AnlBewegungViewConstants.Properties.NAfa;
				case (int)PropertiesEnum.SAfa:
					return AnlBewegungViewConstants.Properties.SAfa;
				case (int)PropertiesEnum.StWert:
					return AnlBewegungViewConstants.Properties.StWert;
				case (int)PropertiesEnum.AHKAbzug:
					return AnlBewegungViewConstants.Properties.AHKAbzug;
				case (int)PropertiesEnum.Foerderung:
					return AnlBewegungViewConstants.Properties.Foerderung;
				case (int)PropertiesEnum.AltWaehrung:
					return AnlBewegungViewConstants.Properties.AltWaehrung;
				case (int)PropertiesEnum.AltWkz:
					return AnlBewegungViewConstants.Properties.AltWkz;
				case (int)PropertiesEnum.Kurs:
					return AnlBewegungViewConstants.Properties.Kurs;
				case (int)PropertiesEnum.Erfassungsart:
					return AnlBewegungViewConstants.Properties.Erfassungsart;
				case (int)PropertiesEnum.BsBeleg1:
					return AnlBewegungViewConstants.Properties.BsBeleg1;
				case (int)PropertiesEnum.BsBeleg2:
					return AnlBewegungViewConstants.Properties.BsBeleg2;
				case (int)PropertiesEnum.BsKonto2:
					return AnlBewegungViewConstants.Properties.BsKonto2;
				case (int)PropertiesEnum.ImportZeit:
					return AnlBewegungViewConstants.Properties.ImportZeit;
				case (int)PropertiesEnum.VorlaufNr:
					return AnlBewegungViewConstants.Properties.VorlaufNr;
				case (int)PropertiesEnum.ZIBelegID:
					return AnlBewegungViewConstants.Properties.ZIBelegID;
				case (int)PropertiesEnum.BewegArtNr:
					return AnlBewegungViewConstants.Properties.BewegArtNr;
				case (int)PropertiesEnum.IntNrBeweg:
					return AnlBewegungViewConstants.Properties.IntNrBeweg;
				case (int)PropertiesEnum.KzIntExt:
					return AnlBewegungViewConstants.Properties.KzIntExt;
				case (int)PropertiesEnum.AnzMon:
					return AnlBewegungViewConstants.Properties.AnzMon;
				case (int)PropertiesEnum.FlagUmstellung:
					return AnlBewegungViewConstants.Properties.FlagUmstellung;
				case (int)PropertiesEnum.KontoNrNeu:
					return AnlBewegungViewConstants.Properties.KontoNrNeu;
				case (int)PropertiesEnum.KstNrNeu:
					return AnlBewegungViewConstants.Properties.KstNrNeu;
				case (int)PropertiesEnum.KtrNrNeu:
					return AnlBewegungViewConstants.Properties.KtrNrNeu;
				case (int)PropertiesEnum.FilialNrNeu:
					return AnlBewegungViewConstants.Properties.FilialNrNeu;
				case (int)PropertiesEnum.NdNeu:
					return AnlBewegungViewConstants.Properties.NdNeu;
				case (int)PropertiesEnum.Proz1:
					return AnlBewegungViewConstants.Properties.Proz1;
				case (int)PropertiesEnum.AhkAbzugVmst:
					return AnlBewegungViewConstants.Properties.AhkAbzugVmst;
				case (int)PropertiesEnum.BuchTxt:
					return AnlBewegungViewConstants.Properties.BuchTxt;
				case (int)PropertiesEnum.BmglRestNd:
					return AnlBewegungViewConstants.Properties.BmglRestNd;
				case (int)PropertiesEnum.Erloes:
					return AnlBewegungViewConstants.Properties.Erloes;
				case (int)PropertiesEnum.Buchgewinn:
					return AnlBewegungViewConstants.Properties.Buchgewinn;
				case (int)PropertiesEnum.EndgVerbAnw:
					return AnlBewegungViewConstants.Properties.EndgVerbAnw;
				case (int)PropertiesEnum.BewegId:
					return AnlBewegungViewConstants.Properties.BewegId;
				case (int)PropertiesEnum.UmWgId:
					return AnlBewegungViewConstants.Properties.UmWgId;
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
				case AnlBewegungViewConstants.Properties.MdtId:
					return (int)PropertiesEnum.MdtId;
				case AnlBewegungViewConstants.Properties.Bereich:
					return (int)PropertiesEnum.Bereich;
				case AnlBewegungViewConstants.Properties.WgId:
					return (int)PropertiesEnum.WgId;
				case AnlBewegungViewConstants.Properties.BewegDatum:
					return (int)PropertiesEnum.BewegDatum;
				case AnlBewegungViewConstants.Properties.Bmgl:
					return (int)PropertiesEnum.Bmgl;
				case AnlBewegungViewConstants.Properties.AhkBetrag:
					return (int)PropertiesEnum.AhkBetrag;
				case AnlBewegungViewConstants.Properties.NAfa:
					return (int)PropertiesEnum.NAfa;
				case AnlBewegungViewConstants.Properties.SAfa:
					return (int)PropertiesEnum.SAfa;
				case AnlBewegungViewConstants.Properties.StWert:
					return (int)PropertiesEnum.StWert;
				case AnlBewegungViewConstants.Properties.AHKAbzug:
					return (int)PropertiesEnum.AHKAbzug;
				case AnlBewegungViewConstants.Properties.Foerderung:
					return (int)PropertiesEnum.Foerderung;
				case AnlBewegungViewConstants.Properties.AltWaehrung:
					return (int)PropertiesEnum.AltWaehrung;
				case AnlBewegungViewConstants.Properties.AltWkz:
					return (int)PropertiesEnum.AltWkz;
				case AnlBewegungViewConstants.Properties.Kurs:
					return (int)PropertiesEnum.Kurs;
				case AnlBewegungViewConstants.Properties.Erfassungsart:
					return (int)PropertiesEnum.Erfassungsart;
				case AnlBewegungViewConstants.Properties.BsBeleg1:
					return (int)PropertiesEnum.BsBeleg1;
				case AnlBewegungViewConstants.Properties.BsBeleg2:
					return (int)PropertiesEnum.BsBeleg2;
				case AnlBewegungViewConstants.Properties.BsKonto2:
					return (int)PropertiesEnum.BsKonto2;
				case AnlBewegungViewConstants.Properties.ImportZeit:
					return (int)PropertiesEnum.ImportZeit;
				case AnlBewegungViewConstants.Properties.VorlaufNr:
					return (int)PropertiesEnum.VorlaufNr;
				case AnlBewegungViewConstants.Properties.ZIBelegID:
					return (int)PropertiesEnum.ZIBelegID;
				case AnlBewegungViewConstants.Properties.BewegArtNr:
					return (int)PropertiesEnum.BewegArtNr;
				case AnlBewegungViewConstants.Properties.IntNrBeweg:
					return (int)PropertiesEnum.IntNrBeweg;
				case AnlBewegungViewConstants.Properties.KzIntExt:
					return (int)PropertiesEnum.KzIntExt;
				case AnlBewegungViewConstants.Properties.AnzMon:
					return (int)PropertiesEnum.AnzMon;
				case AnlBewegungViewConstants.Properties.FlagUmstellung:
					return (int)PropertiesEnum.FlagUmstellung;
				case AnlBewegungViewConstants.Properties.KontoNrNeu:
					return (int)PropertiesEnum.KontoNrNeu;
				case AnlBewegungViewConstants.Properties.KstNrNeu:
					return (int)PropertiesEnum.KstNrNeu;
				case AnlBewegungViewConstants.Properties.KtrNrNeu:
					return (int)PropertiesEnum.KtrNrNeu;
				case AnlBewegungViewConstants.Properties.FilialNrNeu:
					return (int)PropertiesEnum.FilialNrNeu;
				case AnlBewegungViewConstants.Properties.NdNeu:
					return (int)PropertiesEnum.NdNeu;
				case AnlBewegungViewConstants.Properties.Proz1:
					return (int)PropertiesEnum.Proz1;
				case AnlBewegungViewConstants.Properties.AhkAbzugVmst:
					return (int)PropertiesEnum.AhkAbzugVmst;
				case AnlBewegungViewConstants.Properties.BuchTxt:
					return (int)PropertiesEnum.BuchTxt;
				case AnlBewegungViewConstants.Properties.BmglRestNd:
					return (int)PropertiesEnum.BmglRestNd;
				case AnlBewegungViewConstants.Properties.Erloes:
					return (int)PropertiesEnum.Erloes;
				case AnlBewegungViewConstants.Properties.Buchgewinn:
					return (int)PropertiesEnum.Buchgewinn;
				case AnlBewegungViewConstants.Properties.EndgVerbAnw:
					return (int)PropertiesEnum.EndgVerbAnw;
				case AnlBewegungViewConstants.Properties.BewegId:
					return (int)PropertiesEnum.BewegId;
				case AnlBewegungViewConstants.Properties.UmWgId:
					return (int)PropertiesEnum.UmWgId;
				default:
					return -1;
			}
		}
	}

	#endregion View
}
