namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKtoVorbelegungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKtoVorbelegungenConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKtoVorbelegungen";
        
        /// <summary>
        /// Name des Property mit übergebenem Index. 
        /// </summary>
        /// <param name="propertyIndex">Index des Property</param>
        /// <returns>Name des Property</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.KontoNr:
                    return Properties.KontoNr;
                case PropertiesInt.Bezeichnung:
                    return Properties.Bezeichnung;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.GesND:
                    return Properties.GesND;
                case PropertiesInt.AfaArt:
                    return Properties.AfaArt;
                case PropertiesInt.AfaProz:
                    return Properties.AfaProz;
                case PropertiesInt.KstNr:
                    return Properties.KstNr;
                case PropertiesInt.KtrNr:
                    return Properties.KtrNr;
                case PropertiesInt.FilialNr:
                    return Properties.FilialNr;
                case PropertiesInt.StdSAfa:
                    return Properties.StdSAfa;
                case PropertiesInt.SAfaBerueck:
                    return Properties.SAfaBerueck;
                case PropertiesInt.BuchungSoPo:
                    return Properties.BuchungSoPo;
                case PropertiesInt.AfaArtAlt:
                    return Properties.AfaArtAlt;
                case PropertiesInt.UebDegLin:
                    return Properties.UebDegLin;
                case PropertiesInt.LebLaufAkt:
                    return Properties.LebLaufAkt;
                case PropertiesInt.BestellDatum:
                    return Properties.BestellDatum;
                case PropertiesInt.ErlAfaArt:
                    return Properties.ErlAfaArt;
                case PropertiesInt.HerArt:
                    return Properties.HerArt;
                case PropertiesInt.WertPap:
                    return Properties.WertPap;
                case PropertiesInt.AfaAusweis:
                    return Properties.AfaAusweis;
                case PropertiesInt.AfaBegNeu:
                    return Properties.AfaBegNeu;
                case PropertiesInt.AfaBegNa:
                    return Properties.AfaBegNa;
                case PropertiesInt.RundungsOption:
                    return Properties.RundungsOption;
                case PropertiesInt.LieferantenNr:
                    return Properties.LieferantenNr;
                case PropertiesInt.BuchSoAbschrBetrag:
                    return Properties.BuchSoAbschrBetrag;
                case PropertiesInt.UStObjekt:
                    return Properties.UStObjekt;
                default:
                    return null;
                }
        }
        
        /// <summary>
        /// Index des Property mit übergebenem Namen. 
        /// </summary>
        /// <param name="propertyName">Name des Property</param>
        /// <returns>Index des Property</returns>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.WjId:
                    return PropertiesInt.WjId;
                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;
                case Properties.Bezeichnung:
                    return PropertiesInt.Bezeichnung;
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.GesND:
                    return PropertiesInt.GesND;
                case Properties.AfaArt:
                    return PropertiesInt.AfaArt;
                case Properties.AfaProz:
                    return PropertiesInt.AfaProz;
                case Properties.KstNr:
                    return PropertiesInt.KstNr;
                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;
                case Properties.FilialNr:
                    return PropertiesInt.FilialNr;
                case Properties.StdSAfa:
                    return PropertiesInt.StdSAfa;
                case Properties.SAfaBerueck:
                    return PropertiesInt.SAfaBerueck;
                case Properties.BuchungSoPo:
                    return PropertiesInt.BuchungSoPo;
                case Properties.AfaArtAlt:
                    return PropertiesInt.AfaArtAlt;
                case Properties.UebDegLin:
                    return PropertiesInt.UebDegLin;
                case Properties.LebLaufAkt:
                    return PropertiesInt.LebLaufAkt;
                case Properties.BestellDatum:
                    return PropertiesInt.BestellDatum;
                case Properties.ErlAfaArt:
                    return PropertiesInt.ErlAfaArt;
                case Properties.HerArt:
                    return PropertiesInt.HerArt;
                case Properties.WertPap:
                    return PropertiesInt.WertPap;
                case Properties.AfaAusweis:
                    return PropertiesInt.AfaAusweis;
                case Properties.AfaBegNeu:
                    return PropertiesInt.AfaBegNeu;
                case Properties.AfaBegNa:
                    return PropertiesInt.AfaBegNa;
                case Properties.RundungsOption:
                    return PropertiesInt.RundungsOption;
                case Properties.LieferantenNr:
                    return PropertiesInt.LieferantenNr;
                case Properties.BuchSoAbschrBetrag:
                    return PropertiesInt.BuchSoAbschrBetrag;
                case Properties.UStObjekt:
                    return PropertiesInt.UStObjekt;
            }
            return -1;
        }
        
        /// <summary>
        /// Namenskonstanten der Properties
        /// </summary>
        public struct Properties
        {
            
            public const string MdtId = "MdtId";
            
            public const string WjId = "WjId";
            
            public const string KontoNr = "KontoNr";
            
            public const string Bezeichnung = "Bezeichnung";
            
            public const string Bereich = "Bereich";
            
            public const string GesND = "GesND";
            
            public const string AfaArt = "AfaArt";
            
            public const string AfaProz = "AfaProz";
            
            public const string KstNr = "KstNr";
            
            public const string KtrNr = "KtrNr";
            
            public const string FilialNr = "FilialNr";
            
            public const string StdSAfa = "StdSAfa";
            
            public const string SAfaBerueck = "SAfaBerueck";
            
            public const string BuchungSoPo = "BuchungSoPo";
            
            public const string AfaArtAlt = "AfaArtAlt";
            
            public const string UebDegLin = "UebDegLin";
            
            public const string LebLaufAkt = "LebLaufAkt";
            
            public const string BestellDatum = "BestellDatum";
            
            public const string ErlAfaArt = "ErlAfaArt";
            
            public const string HerArt = "HerArt";
            
            public const string WertPap = "WertPap";
            
            public const string AfaAusweis = "AfaAusweis";
            
            public const string AfaBegNeu = "AfaBegNeu";
            
            public const string AfaBegNa = "AfaBegNa";
            
            public const string RundungsOption = "RundungsOption";
            
            public const string LieferantenNr = "LieferantenNr";
            
            public const string BuchSoAbschrBetrag = "BuchSoAbschrBetrag";
            
            public const string UStObjekt = "UStObjekt";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId,
            
            WjId,
            
            KontoNr,
            
            Bezeichnung,
            
            Bereich,
            
            GesND,
            
            AfaArt,
            
            AfaProz,
            
            KstNr,
            
            KtrNr,
            
            FilialNr,
            
            StdSAfa,
            
            SAfaBerueck,
            
            BuchungSoPo,
            
            AfaArtAlt,
            
            UebDegLin,
            
            LebLaufAkt,
            
            BestellDatum,
            
            ErlAfaArt,
            
            HerArt,
            
            WertPap,
            
            AfaAusweis,
            
            AfaBegNeu,
            
            AfaBegNa,
            
            RundungsOption,
            
            LieferantenNr,
            
            BuchSoAbschrBetrag,
            
            UStObjekt,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 MdtId = 0;
            
            public const System.Int32 WjId = 1;
            
            public const System.Int32 KontoNr = 2;
            
            public const System.Int32 Bezeichnung = 3;
            
            public const System.Int32 Bereich = 4;
            
            public const System.Int32 GesND = 5;
            
            public const System.Int32 AfaArt = 6;
            
            public const System.Int32 AfaProz = 7;
            
            public const System.Int32 KstNr = 8;
            
            public const System.Int32 KtrNr = 9;
            
            public const System.Int32 FilialNr = 10;
            
            public const System.Int32 StdSAfa = 11;
            
            public const System.Int32 SAfaBerueck = 12;
            
            public const System.Int32 BuchungSoPo = 13;
            
            public const System.Int32 AfaArtAlt = 14;
            
            public const System.Int32 UebDegLin = 15;
            
            public const System.Int32 LebLaufAkt = 16;
            
            public const System.Int32 BestellDatum = 17;
            
            public const System.Int32 ErlAfaArt = 18;
            
            public const System.Int32 HerArt = 19;
            
            public const System.Int32 WertPap = 20;
            
            public const System.Int32 AfaAusweis = 21;
            
            public const System.Int32 AfaBegNeu = 22;
            
            public const System.Int32 AfaBegNa = 23;
            
            public const System.Int32 RundungsOption = 24;
            
            public const System.Int32 LieferantenNr = 25;
            
            public const System.Int32 BuchSoAbschrBetrag = 26;
            
            public const System.Int32 UStObjekt = 27;
        }
    }
}
