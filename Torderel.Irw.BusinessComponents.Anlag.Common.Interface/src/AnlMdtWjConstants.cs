using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Class AnlMdtWjConstants

    [GeneratedCode("Cockpit", "")]
    public struct AnlMdtWjConstants
    {
        public const string TypeName = "AnlMdtWj";

        #region Properties-Nested-Struct

        public struct Properties
        {
            public  const string MdtId = "MdtId";
            public  const string WjId = "WjId";
            public  const string WjAnf = "WjAnf";
            public  const string WjEnd = "WjEnd";
            public  const string MdtNameKurz = "MdtNameKurz";
            public  const string MdtNameLang = "MdtNameLang";
            public  const string AutoVergInvNr = "AutoVergInvNr";
            public  const string AutoAnzFehlerpr = "AutoAnzFehlerpr";
            public  const string LaengeKontoNr = "LaengeKontoNr";
            public  const string KzKanzlei = "KzKanzlei";
            public  const string Strasse = "Strasse";
            public  const string Plz = "Plz";
            public  const string Ort = "Ort";
            public  const string Skr = "Skr";
            public  const string NationalKz = "NationalKz";
            public  const string UmrechFaktor = "UmrechFaktor";
            public  const string KzGesellForm = "KzGesellForm";
            public  const string UBezeichnung1 = "UBezeichnung1";
            public  const string UBezeichnung2 = "UBezeichnung2";
            public  const string UBezeichnung3 = "UBezeichnung3";
            public  const string Sprache = "Sprache";
            public  const string MischDatKtoSkr = "MischDatKtoSkr";
            public  const string MischDatKtoKanz = "MischDatKtoKanz";
            public  const string Postfach = "Postfach";
            public  const string AuslandsStrasse = "AuslandsStrasse";
            public  const string AuslandsPlz = "AuslandsPlz";
            public  const string AuslandsOrt = "AuslandsOrt";
            public  const string InlAdrAusw = "InlAdrAusw";
            public  const string DarstKonto0 = "DarstKonto0";
            public  const string AendDat = "AendDat";
            public  const string AnfJuebDat = "AnfJuebDat";
            public  const string EndJuebDat = "EndJuebDat";
            public  const string Basiswaehrung = "Basiswaehrung";
            public  const string SkrAlt = "SkrAlt";
            public  const string PixVerwaltDat = "PixVerwaltDat";
            public  const string ZotVerwaltDat = "ZotVerwaltDat";
            public  const string BuchSatzVerwaltDat = "BuchSatzVerwaltDat";
            public  const string UebleitVerwaltDat = "UebleitVerwaltDat";
            public  const string HauptBereich = "HauptBereich";
            public  const string FormAbschluss = "FormAbschluss";
            public  const string AnzAbschlusszwecke = "AnzAbschlusszwecke";
            public  const string Tel = "Tel";
            public  const string Fax = "Fax";
            public  const string Email = "Email";
            public  const string InternetUrl = "InternetUrl";
            public  const string NatRecht = "NatRecht";
            public  const string BrancheNr = "BrancheNr";
            public  const string Kommunal = "Kommunal";
            public  const string AbschlussZweck1 = "AbschlussZweck1";
            public  const string AbschlussZweck2 = "AbschlussZweck2";
            public  const string BereichAbschlZweck1 = "BereichAbschlZweck1";
            public  const string BereichAbschlZweck2 = "BereichAbschlZweck2";
            public  const string AbwWjStandard = "AbwWjStandard";
            public  const string AfaTabNr = "AfaTabNr";
            public  const string AnzeigeLieferantenNrAlt = "AnzeigeLieferantenNrAlt";
            public  const string ImportZeit = "ImportZeit";
            public  const string AnzBerANLAG = "AnzBerANLAG";
            public  const string Handelsrechtlich = "Handelsrechtlich";
            public  const string Steuerlich = "Steuerlich";
            public  const string Kalkulatorisch = "Kalkulatorisch";
            public  const string IAS = "IAS";
            public  const string Frei1 = "Frei1";
            public  const string Frei2 = "Frei2";
            public  const string AnzeigeKontoNrAlt = "AnzeigeKontoNrAlt";
            public  const string WjAnfAngepasst = "WjAnfAngepasst";
            public  const string WjAnfAlt = "WjAnfAlt";
            public  const string LaengeKontoNrAlt = "LaengeKontoNrAlt";
        }

        #endregion

        #region PropertiesEnum

        /// <summary>
        /// Enum of all properties
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId = 0,
            WjId = 1,
            WjAnf = 2,
            WjEnd = 3,
            MdtNameKurz = 4,
            MdtNameLang = 5,
            AutoVergInvNr = 6,
            AutoAnzFehlerpr = 7,
            LaengeKontoNr = 8,
            KzKanzlei = 9,
            Strasse = 10,
            Plz = 11,
            Ort = 12,
            Skr = 13,
            NationalKz = 14,
            UmrechFaktor = 15,
            KzGesellForm = 16,
            UBezeichnung1 = 17,
            UBezeichnung2 = 18,
            UBezeichnung3 = 19,
            Sprache = 20,
            MischDatKtoSkr = 21,
            MischDatKtoKanz = 22,
            Postfach = 23,
            AuslandsStrasse = 24,
            AuslandsPlz = 25,
            AuslandsOrt = 26,
            InlAdrAusw = 27,
            DarstKonto0 = 28,
            AendDat = 29,
            AnfJuebDat = 30,
            EndJuebDat = 31,
            Basiswaehrung = 32,
            SkrAlt = 33,
            PixVerwaltDat = 34,
            ZotVerwaltDat = 35,
            BuchSatzVerwaltDat = 36,
            UebleitVerwaltDat = 37,
            HauptBereich = 38,
            FormAbschluss = 39,
            AnzAbschlusszwecke = 40,
            Tel = 41,
            Fax = 42,
            Email = 43,
            InternetUrl = 44,
            NatRecht = 45,
            BrancheNr = 46,
            Kommunal = 47,
            AbschlussZweck1 = 48,
            AbschlussZweck2 = 49,
            BereichAbschlZweck1 = 50,
            BereichAbschlZweck2 = 51,
            AbwWjStandard = 52,
            AfaTabNr = 53,
            AnzeigeLieferantenNrAlt = 54,
            ImportZeit = 55,
            AnzBerANLAG = 56,
            Handelsrechtlich = 57,
            Steuerlich = 58,
            Kalkulatorisch = 59,
            IAS = 60,
            Frei1 = 61,
            Frei2 = 62,
            AnzeigeKontoNrAlt = 63,
            WjAnfAngepasst = 64,
            WjAnfAlt = 65,
            LaengeKontoNrAlt = 66
        }

        #endregion
        #region PropertiesInt

        /// <summary>
        /// Integer constants for all properties
        /// </summary>
        public struct PropertiesInt
        {
			public const int MdtId = 0;
			public const int WjId = 1;
			public const int WjAnf = 2;
			public const int WjEnd = 3;
			public const int MdtNameKurz = 4;
			public const int MdtNameLang = 5;
			public const int AutoVergInvNr = 6;
			public const int AutoAnzFehlerpr = 7;
			public const int LaengeKontoNr = 8;
			public const int KzKanzlei = 9;
			public const int Strasse = 10;
			public const int Plz = 11;
			public const int Ort = 12;
			public const int Skr = 13;
			public const int NationalKz = 14;
			public const int UmrechFaktor = 15;
			public const int KzGesellForm = 16;
			public const int UBezeichnung1 = 17;
			public const int UBezeichnung2 = 18;
			public const int UBezeichnung3 = 19;
			public const int Sprache = 20;
			public const int MischDatKtoSkr = 21;
			public const int MischDatKtoKanz = 22;
			public const int Postfach = 23;
			public const int AuslandsStrasse = 24;
			public const int AuslandsPlz = 25;
			public const int AuslandsOrt = 26;
			public const int InlAdrAusw = 27;
			public const int DarstKonto0 = 28;
			public const int AendDat = 29;
			public const int AnfJuebDat = 30;
			public const int EndJuebDat = 31;
			public const int Basiswaehrung = 32;
			public const int SkrAlt = 33;
			public const int PixVerwaltDat = 34;
			public const int ZotVerwaltDat = 35;
			public const int BuchSatzVerwaltDat = 36;
			public const int UebleitVerwaltDat = 37;
			public const int HauptBereich = 38;
			public const int FormAbschluss = 39;
			public const int AnzAbschlusszwecke = 40;
			public const int Tel = 41;
			public const int Fax = 42;
			public const int Email = 43;
			public const int InternetUrl = 44;
			public const int NatRecht = 45;
			public const int BrancheNr = 46;
			public const int Kommunal = 47;
			public const int AbschlussZweck1 = 48;
			public const int AbschlussZweck2 = 49;
			public const int BereichAbschlZweck1 = 50;
			public const int BereichAbschlZweck2 = 51;
			public const int AbwWjStandard = 52;
			public const int AfaTabNr = 53;
			public const int AnzeigeLieferantenNrAlt = 54;
			public const int ImportZeit = 55;
			public const int AnzBerANLAG = 56;
			public const int Handelsrechtlich = 57;
			public const int Steuerlich = 58;
			public const int Kalkulatorisch = 59;
			public const int IAS = 60;
			public const int Frei1 = 61;
			public const int Frei2 = 62;
			public const int AnzeigeKontoNrAlt = 63;
			public const int WjAnfAngepasst = 64;
			public const int WjAnfAlt = 65;
			public const int LaengeKontoNrAlt = 66;
        }

        #endregion

		/// <summary>
		/// Get the name of a property from an index
		/// </summary>
		/// <param name="propertyIndex">Index of the requested property</param>
		/// <returns>Name of the requested property, or null if index is not valid</returns>
		public static string NameFromIndex( int propertyIndex )
		{
			switch( propertyIndex )
			{
				case 0: return Properties.MdtId;
				case 1: return Properties.WjId;
				case 2: return Properties.WjAnf;
				case 3: return Properties.WjEnd;
				case 4: return Properties.MdtNameKurz;
				case 5: return Properties.MdtNameLang;
				case 6: return Properties.AutoVergInvNr;
				case 7: return Properties.AutoAnzFehlerpr;
				case 8: return Properties.LaengeKontoNr;
				case 9: return Properties.KzKanzlei;
				case 10: return Properties.Strasse;
				case 11: return Properties.Plz;
				case 12: return Properties.Ort;
				case 13: return Properties.Skr;
				case 14: return Properties.NationalKz;
				case 15: return Properties.UmrechFaktor;
				case 16: return Properties.KzGesellForm;
				case 17: return Properties.UBezeichnung1;
				case 18: return Properties.UBezeichnung2;
				case 19: return Properties.UBezeichnung3;
				case 20: return Properties.Sprache;
				case 21: return Properties.MischDatKtoSkr;
				case 22: return Properties.MischDatKtoKanz;
				case 23: return Properties.Postfach;
				case 24: return Properties.AuslandsStrasse;
				case 25: return Properties.AuslandsPlz;
				case 26: return Properties.AuslandsOrt;
				case 27: return Properties.InlAdrAusw;
				case 28: return Properties.DarstKonto0;
				case 29: return Properties.AendDat;
				case 30: return Properties.AnfJuebDat;
				case 31: return Properties.EndJuebDat;
				case 32: return Properties.Basiswaehrung;
				case 33: return Properties.SkrAlt;
				case 34: return Properties.PixVerwaltDat;
				case 35: return Properties.ZotVerwaltDat;
				case 36: return Properties.BuchSatzVerwaltDat;
				case 37: return Properties.UebleitVerwaltDat;
				case 38: return Properties.HauptBereich;
				case 39: return Properties.FormAbschluss;
				case 40: return Properties.AnzAbschlusszwecke;
				case 41: return Properties.Tel;
				case 42: return Properties.Fax;
				case 43: return Properties.Email;
				case 44: return Properties.InternetUrl;
				case 45: return Properties.NatRecht;
				case 46: return Properties.BrancheNr;
				case 47: return Properties.Kommunal;
				case 48: return Properties.AbschlussZweck1;
				case 49: return Properties.AbschlussZweck2;
				case 50: return Properties.BereichAbschlZweck1;
				case 51: return Properties.BereichAbschlZweck2;
				case 52: return Properties.AbwWjStandard;
				case 53: return Properties.AfaTabNr;
				case 54: return Properties.AnzeigeLieferantenNrAlt;
				case 55: return Properties.ImportZeit;
				case 56: return Properties.AnzBerANLAG;
				case 57: return Properties.Handelsrechtlich;
				case 58: return Properties.Steuerlich;
				case 59: return Properties.Kalkulatorisch;
				case 60: return Properties.IAS;
				case 61: return Properties.Frei1;
				case 62: return Properties.Frei2;
				case 63: return Properties.AnzeigeKontoNrAlt;
				case 64: return Properties.WjAnfAngepasst;
				case 65: return Properties.WjAnfAlt;
				case 66: return Properties.LaengeKontoNrAlt;
				default: return null;
			}
		}


		/// <summary>
		/// Get the index of a property from a name
		/// </summary>
		/// <param name="propertyName">Name of the requested property</param>
		/// <returns>Index of the requested property, or -1 if name is not valid</returns>
		public static int IndexFromName( string propertyName )
		{
			switch( propertyName )
			{
				case Properties.MdtId: return 0;
				case Properties.WjId: return 1;
				case Properties.WjAnf: return 2;
				case Properties.WjEnd: return 3;
				case Properties.MdtNameKurz: return 4;
				case Properties.MdtNameLang: return 5;
				case Properties.AutoVergInvNr: return 6;
				case Properties.AutoAnzFehlerpr: return 7;
				case Properties.LaengeKontoNr: return 8;
				case Properties.KzKanzlei: return 9;
				case Properties.Strasse: return 10;
				case Properties.Plz: return 11;
				case Properties.Ort: return 12;
				case Properties.Skr: return 13;
				case Properties.NationalKz: return 14;
				case Properties.UmrechFaktor: return 15;
				case Properties.KzGesellForm: return 16;
				case Properties.UBezeichnung1: return 17;
				case Properties.UBezeichnung2: return 18;
				case Properties.UBezeichnung3: return 19;
				case Properties.Sprache: return 20;
				case Properties.MischDatKtoSkr: return 21;
				case Properties.MischDatKtoKanz: return 22;
				case Properties.Postfach: return 23;
				case Properties.AuslandsStrasse: return 24;
				case Properties.AuslandsPlz: return 25;
				case Properties.AuslandsOrt: return 26;
				case Properties.InlAdrAusw: return 27;
				case Properties.DarstKonto0: return 28;
				case Properties.AendDat: return 29;
				case Properties.AnfJuebDat: return 30;
				case Properties.EndJuebDat: return 31;
				case Properties.Basiswaehrung: return 32;
				case Properties.SkrAlt: return 33;
				case Properties.PixVerwaltDat: return 34;
				case Properties.ZotVerwaltDat: return 35;
				case Properties.BuchSatzVerwaltDat: return 36;
				case Properties.UebleitVerwaltDat: return 37;
				case Properties.HauptBereich: return 38;
				case Properties.FormAbschluss: return 39;
				case Properties.AnzAbschlusszwecke: return 40;
				case Properties.Tel: return 41;
				case Properties.Fax: return 42;
				case Properties.Email: return 43;
				case Properties.InternetUrl: return 44;
				case Properties.NatRecht: return 45;
				case Properties.BrancheNr: return 46;
				case Properties.Kommunal: return 47;
				case Properties.AbschlussZweck1: return 48;
				case Properties.AbschlussZweck2: return 49;
				case Properties.BereichAbschlZweck1: return 50;
				case Properties.BereichAbschlZweck2: return 51;
				case Properties.AbwWjStandard: return 52;
				case Properties.AfaTabNr: return 53;
				case Properties.AnzeigeLieferantenNrAlt: return 54;
				case Properties.ImportZeit: return 55;
				case Properties.AnzBerANLAG: return 56;
				case Properties.Handelsrechtlich: return 57;
				case Properties.Steuerlich: return 58;
				case Properties.Kalkulatorisch: return 59;
				case Properties.IAS: return 60;
				case Properties.Frei1: return 61;
				case Properties.Frei2: return 62;
				case Properties.AnzeigeKontoNrAlt: return 63;
				case Properties.WjAnfAngepasst: return 64;
				case Properties.WjAnfAlt: return 65;
				case Properties.LaengeKontoNrAlt: return 66;
				default: return -1;
			}
		}
		
    }
    #endregion
}
