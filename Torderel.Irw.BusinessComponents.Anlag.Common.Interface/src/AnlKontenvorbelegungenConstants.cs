namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public struct AnlKontenvorbelegungenConstants
	{
		public const string TypeName = "AnlKontenvorbelegungen";
		/// <summary>Returns name of a property according to index or null.</summary>
		public static string NameFromIndex(int propertyIndex)
		{
			switch (propertyIndex) {
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.MdtId:
					return AnlKontenvorbelegungenConstants.Properties.MdtId;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.Bereich:
					return AnlKontenvorbelegungenConstants.Properties.Bereich;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.WjId:
					return AnlKontenvorbelegungenConstants.Properties.WjId;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.KontoNr:
					return AnlKontenvorbelegungenConstants.Properties.KontoNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaArt:
					return AnlKontenvorbelegungenConstants.Properties.AfaArt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaArtAlt:
					return AnlKontenvorbelegungenConstants.Properties.AfaArtAlt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaAusweis:
					return AnlKontenvorbelegungenConstants.Properties.AfaAusweis;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaBegNa:
					return AnlKontenvorbelegungenConstants.Properties.AfaBegNa;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaBegNeu:
					return AnlKontenvorbelegungenConstants.Properties.AfaBegNeu;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaProz:
					return AnlKontenvorbelegungenConstants.Properties.AfaProz;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AhkDatum:
					return AnlKontenvorbelegungenConstants.Properties.AhkDatum;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.BestellDatum:
					return AnlKontenvorbelegungenConstants.Properties.BestellDatum;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.BuchungSoPo:
					return AnlKontenvorbelegungenConstants.Properties.BuchungSoPo;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.ErlAfaArt:
					return AnlKontenvorbelegungenConstants.Properties.ErlAfaArt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.FilialNr:
					return AnlKontenvorbelegungenConstants.Properties.FilialNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.GesND:
					return AnlKontenvorbelegungenConstants.Properties.GesND;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.HerArt:
					return AnlKontenvorbelegungenConstants.Properties.HerArt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.IndTabNr:
					return AnlKontenvorbelegungenConstants.Properties.IndTabNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.KstNr:
					return AnlKontenvorbelegungenConstants.Properties.KstNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.KtrNr:
					return AnlKontenvorbelegungenConstants.Properties.KtrNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.LebLaufAkt:
					return AnlKontenvorbelegungenConstants.Properties.LebLaufAkt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.RestBegZeit:
					return AnlKontenvorbelegungenConstants.Properties.RestBegZeit;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.Restw:
					return AnlKontenvorbelegungenConstants.Properties.Restw;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.SAfaBerueck:
					return AnlKontenvorbelegungenConstants.Properties.SAfaBerueck;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.SAfaGesProz:
					return AnlKontenvorbelegungenConstants.Properties.SAfaGesProz;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.StdSAfa:
					return AnlKontenvorbelegungenConstants.Properties.StdSAfa;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.UebDegLin:
					return AnlKontenvorbelegungenConstants.Properties.UebDegLin;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.VersArt:
					return AnlKontenvorbelegungenConstants.Properties.VersArt;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.WertPap:
					return AnlKontenvorbelegungenConstants.Properties.WertPap;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.RundungsOption:
					return AnlKontenvorbelegungenConstants.Properties.RundungsOption;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.F_GesND:
					return AnlKontenvorbelegungenConstants.Properties.F_GesND;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.F_AfaProz:
					return AnlKontenvorbelegungenConstants.Properties.F_AfaProz;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.AnhalteProz:
					return AnlKontenvorbelegungenConstants.Properties.AnhalteProz;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.KalkZins:
					return AnlKontenvorbelegungenConstants.Properties.KalkZins;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.LieferantenNr:
					return AnlKontenvorbelegungenConstants.Properties.LieferantenNr;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.BuchSoAbschrBetrag:
					return AnlKontenvorbelegungenConstants.Properties.BuchSoAbschrBetrag;
				case (int)AnlKontenvorbelegungenConstants.PropertiesInt.UStObjekt:
					return AnlKontenvorbelegungenConstants.Properties.UStObjekt;
				default:
					return null;
			}
		}
		/// <summary>Returns unique index of a property according to its name or -1.</summary>
		public static Int32 IndexFromName(string propertyName)
		{
			switch (propertyName) {
				case AnlKontenvorbelegungenConstants.Properties.MdtId:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.MdtId;
				case AnlKontenvorbelegungenConstants.Properties.Bereich:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.Bereich;
				case AnlKontenvorbelegungenConstants.Properties.WjId:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.WjId;
				case AnlKontenvorbelegungenConstants.Properties.KontoNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.KontoNr;
				case AnlKontenvorbelegungenConstants.Properties.AfaArt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaArt;
				case AnlKontenvorbelegungenConstants.Properties.AfaArtAlt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaArtAlt;
				case AnlKontenvorbelegungenConstants.Properties.AfaAusweis:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaAusweis;
				case AnlKontenvorbelegungenConstants.Properties.AfaBegNa:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaBegNa;
				case AnlKontenvorbelegungenConstants.Properties.AfaBegNeu:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaBegNeu;
				case AnlKontenvorbelegungenConstants.Properties.AfaProz:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AfaProz;
				case AnlKontenvorbelegungenConstants.Properties.AhkDatum:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AhkDatum;
				case AnlKontenvorbelegungenConstants.Properties.BestellDatum:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.BestellDatum;
				case AnlKontenvorbelegungenConstants.Properties.BuchungSoPo:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.BuchungSoPo;
				case AnlKontenvorbelegungenConstants.Properties.ErlAfaArt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.ErlAfaArt;
				case AnlKontenvorbelegungenConstants.Properties.FilialNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.FilialNr;
				case AnlKontenvorbelegungenConstants.Properties.GesND:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.GesND;
				case AnlKontenvorbelegungenConstants.Properties.HerArt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.HerArt;
				case AnlKontenvorbelegungenConstants.Properties.IndTabNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.IndTabNr;
				case AnlKontenvorbelegungenConstants.Properties.KstNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.KstNr;
				case AnlKontenvorbelegungenConstants.Properties.KtrNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.KtrNr;
				case AnlKontenvorbelegungenConstants.Properties.LebLaufAkt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.LebLaufAkt;
				case AnlKontenvorbelegungenConstants.Properties.RestBegZeit:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.RestBegZeit;
				case AnlKontenvorbelegungenConstants.Properties.Restw:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.Restw;
				case AnlKontenvorbelegungenConstants.Properties.SAfaBerueck:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.SAfaBerueck;
				case AnlKontenvorbelegungenConstants.Properties.SAfaGesProz:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.SAfaGesProz;
				case AnlKontenvorbelegungenConstants.Properties.StdSAfa:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.StdSAfa;
				case AnlKontenvorbelegungenConstants.Properties.UebDegLin:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.UebDegLin;
				case AnlKontenvorbelegungenConstants.Properties.VersArt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.VersArt;
				case AnlKontenvorbelegungenConstants.Properties.WertPap:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.WertPap;
				case AnlKontenvorbelegungenConstants.Properties.RundungsOption:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.RundungsOption;
				case AnlKontenvorbelegungenConstants.Properties.F_GesND:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.F_GesND;
				case AnlKontenvorbelegungenConstants.Properties.F_AfaProz:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.F_AfaProz;
				case AnlKontenvorbelegungenConstants.Properties.AnhalteProz:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.AnhalteProz;
				case AnlKontenvorbelegungenConstants.Properties.KalkZins:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.KalkZins;
				case AnlKontenvorbelegungenConstants.Properties.LieferantenNr:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.LieferantenNr;
				case AnlKontenvorbelegungenConstants.Properties.BuchSoAbschrBetrag:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.BuchSoAbschrBetrag;
				case AnlKontenvorbelegungenConstants.Properties.UStObjekt:
					return (int)AnlKontenvorbelegungenConstants.PropertiesInt.UStObjekt;
				default:
					return -1; // Unknown name
			}
		}
		public struct Properties
		{
			public const string MdtId = "MdtId";
			public const string Bereich = "Bereich";
			public const string WjId = "WjId";
			public const string KontoNr = "KontoNr";
			public const string AfaArt = "AfaArt";
			public const string AfaArtAlt = "AfaArtAlt";
			public const string AfaAusweis = "AfaAusweis";
			public const string AfaBegNa = "AfaBegNa";
			public const string AfaBegNeu = "AfaBegNeu";
			public const string AfaProz = "AfaProz";
			public const string AhkDatum = "AhkDatum";
			public const string BestellDatum = "BestellDatum";
			public const string BuchungSoPo = "BuchungSoPo";
			public const string ErlAfaArt = "ErlAfaArt";
			public const string FilialNr = "FilialNr";
			public const string GesND = "GesND";
			public const string HerArt = "HerArt";
			public const string IndTabNr = "IndTabNr";
			public const string KstNr = "KstNr";
			public const string KtrNr = "KtrNr";
			public const string LebLaufAkt = "LebLaufAkt";
			public const string RestBegZeit = "RestBegZeit";
			public const string Restw = "Restw";
			public const string SAfaBerueck = "SAfaBerueck";
			public const string SAfaGesProz = "SAfaGesProz";
			public const string StdSAfa = "StdSAfa";
			public const string UebDegLin = "UebDegLin";
			public const string VersArt = "VersArt";
			public const string WertPap = "WertPap";
			public const string RundungsOption = "RundungsOption";
			public const string F_GesND = "F_GesND";
			public const string F_AfaProz = "F_AfaProz";
			public const string AnhalteProz = "AnhalteProz";
			public const string KalkZins = "KalkZins";
			public const string LieferantenNr = "LieferantenNr";
			public const string BuchSoAbschrBetrag = "BuchSoAbschrBetrag";
			public const string UStObjekt = "UStObjekt";
		}
		public enum PropertiesEnum
		{
			MdtId = PropertiesInt.MdtId,
			Bereich = PropertiesInt.Bereich,
			WjId = PropertiesInt.WjId,
			KontoNr = PropertiesInt.KontoNr,
			AfaArt = PropertiesInt.AfaArt,
			AfaArtAlt = PropertiesInt.AfaArtAlt,
			AfaAusweis = PropertiesInt.AfaAusweis,
			AfaBegNa = PropertiesInt.AfaBegNa,
			AfaBegNeu = PropertiesInt.AfaBegNeu,
			AfaProz = PropertiesInt.AfaProz,
			AhkDatum = PropertiesInt.AhkDatum,
			BestellDatum = PropertiesInt.BestellDatum,
			BuchungSoPo = PropertiesInt.BuchungSoPo,
			ErlAfaArt = PropertiesInt.ErlAfaArt,
			FilialNr = PropertiesInt.FilialNr,
			GesND = PropertiesInt.GesND,
			HerArt = PropertiesInt.HerArt,
			IndTabNr = PropertiesInt.IndTabNr,
			KstNr = PropertiesInt.KstNr,
			KtrNr = PropertiesInt.KtrNr,
			LebLaufAkt = PropertiesInt.LebLaufAkt,
			RestBegZeit = PropertiesInt.RestBegZeit,
			Restw = PropertiesInt.Restw,
			SAfaBerueck = PropertiesInt.SAfaBerueck,
			SAfaGesProz = PropertiesInt.SAfaGesProz,
			StdSAfa = PropertiesInt.StdSAfa,
			UebDegLin = PropertiesInt.UebDegLin,
			VersArt = PropertiesInt.VersArt,
			WertPap = PropertiesInt.WertPap,
			RundungsOption = PropertiesInt.RundungsOption,
			F_GesND = PropertiesInt.F_GesND,
			F_AfaProz = PropertiesInt.F_AfaProz,
			AnhalteProz = PropertiesInt.AnhalteProz,
			KalkZins = PropertiesInt.KalkZins,
			LieferantenNr = PropertiesInt.LieferantenNr,
			BuchSoAbschrBetrag = PropertiesInt.BuchSoAbschrBetrag,
			UStObjekt = PropertiesInt.UStObjekt,
		}
		public struct PropertiesInt
		{
			public const Int32 MdtId = 0;
			public const Int32 Bereich = 1;
			public const Int32 WjId = 2;
			public const Int32 KontoNr = 3;
			public const Int32 AfaArt = 4;
			public const Int32 AfaArtAlt = 5;
			public const Int32 AfaAusweis = 6;
			public const Int32 AfaBegNa = 7;
			public const Int32 AfaBegNeu = 8;
			public const Int32 AfaProz = 9;
			public const Int32 AhkDatum = 10;
			public const Int32 BestellDatum = 11;
			public const Int32 BuchungSoPo = 12;
			public const Int32 ErlAfaArt = 13;
			public const Int32 FilialNr = 14;
			public const Int32 GesND = 15;
			public const Int32 HerArt = 16;
			public const Int32 IndTabNr = 17;
			public const Int32 KstNr = 18;
			public const Int32 KtrNr = 19;
			public const Int32 LebLaufAkt = 20;
			public const Int32 RestBegZeit = 21;
			public const Int32 Restw = 22;
			public const Int32 SAfaBerueck = 23;
			public const Int32 SAfaGesProz = 24;
			public const Int32 StdSAfa = 25;
			public const Int32 UebDegLin = 26;
			public const Int32 VersArt = 27;
			public const Int32 WertPap = 28;
			public const Int32 RundungsOption = 29;
			public const Int32 F_GesND = 30;
			public const Int32 F_AfaProz = 31;
			public const Int32 AnhalteProz = 32;
			public const Int32 KalkZins = 33;
			public const Int32 LieferantenNr = 34;
			public const Int32 BuchSoAbschrBetrag = 35;
			public const Int32 UStObjekt = 36;
		}
	}
}
