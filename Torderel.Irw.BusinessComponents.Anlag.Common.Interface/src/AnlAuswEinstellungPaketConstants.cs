namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswEinstellungPaket"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswEinstellungPaketConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswEinstellungPaket";


        /// <summary>
        /// converts an Index into the corresponding property name
        /// </summary>
        /// <param name="propertyIndex">the index of the property</param>
        /// <returns>the correct property name or null</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                                    return Properties.MdtId;
                case PropertiesInt.PaketId:
                                    return Properties.PaketId;
                case PropertiesInt.PaketLfdNr:
                                    return Properties.PaketLfdNr;
                case PropertiesInt.ListenNr:
                                    return Properties.ListenNr;
                case PropertiesInt.ListBildNr:
                                    return Properties.ListBildNr;
                case PropertiesInt.Bereich:
                                    return Properties.Bereich;
                case PropertiesInt.BeginnSeitenNr:
                                    return Properties.BeginnSeitenNr;
                case PropertiesInt.Sort1:
                                    return Properties.Sort1;
                case PropertiesInt.Sort1Summe:
                                    return Properties.Sort1Summe;
                case PropertiesInt.Sort1Umbruch:
                                    return Properties.Sort1Umbruch;
                case PropertiesInt.Sort2:
                                    return Properties.Sort2;
                case PropertiesInt.Sort2Summe:
                                    return Properties.Sort2Summe;
                case PropertiesInt.Sort2Umbruch:
                                    return Properties.Sort2Umbruch;
                case PropertiesInt.Sort3:
                                    return Properties.Sort3;
                case PropertiesInt.Sort3Summe:
                                    return Properties.Sort3Summe;
                case PropertiesInt.Sort3Umbruch:
                                    return Properties.Sort3Umbruch;
                case PropertiesInt.Umfang:
                                    return Properties.Umfang;
                case PropertiesInt.BruttoAusweis:
                                    return Properties.BruttoAusweis;
                case PropertiesInt.AusgabeKomprimiert:
                                    return Properties.AusgabeKomprimiert;
                case PropertiesInt.NurGeaendInv:
                                    return Properties.NurGeaendInv;
                case PropertiesInt.VAzum1:
                                    return Properties.VAzum1;
                case PropertiesInt.GesamtUmbruch:
                                    return Properties.GesamtUmbruch;
                case PropertiesInt.GesamtSumme:
                                    return Properties.GesamtSumme;
                case PropertiesInt.AusgabeTyp:
                                    return Properties.AusgabeTyp;
                case PropertiesInt.Hinweis:
                                    return Properties.Hinweis;
                case PropertiesInt.MitBuchwert:
                                    return Properties.MitBuchwert;
                case PropertiesInt.Notiz:
                                    return Properties.Notiz;
                case PropertiesInt.Sort1Kopf:
                                    return Properties.Sort1Kopf;
                case PropertiesInt.Sort2Kopf:
                                    return Properties.Sort2Kopf;
                case PropertiesInt.Sort3Kopf:
                                    return Properties.Sort3Kopf;
                case PropertiesInt.LayoutVariante:
                                    return Properties.LayoutVariante;
                case PropertiesInt.RundungUnterj:
                                    return Properties.RundungUnterj;
                case PropertiesInt.KopfTyp:
                                    return Properties.KopfTyp;
                case PropertiesInt.SimAbLfdWj:
                                    return Properties.SimAbLfdWj;
                case PropertiesInt.AbrufJahrDiff:
                                    return Properties.AbrufJahrDiff;
                case PropertiesInt.AbrufMonat:
                                    return Properties.AbrufMonat;
                case PropertiesInt.Waehrung:
                                    return Properties.Waehrung;
                case PropertiesInt.AktiveProp:
                                    return Properties.AktiveProp;
                case PropertiesInt.ZOT:
                                    return Properties.ZOT;
                case PropertiesInt.NumSchema:
                                    return Properties.NumSchema;
                case PropertiesInt.NumLueckenlos:
                                    return Properties.NumLueckenlos;
                case PropertiesInt.NdISS:
                                    return Properties.NdISS;
                case PropertiesInt.KumulierterAusweis:
                                    return Properties.KumulierterAusweis;
                case PropertiesInt.MDKopf:
                                    return Properties.MDKopf;
                case PropertiesInt.KopfNr:
                                    return Properties.KopfNr;
                case PropertiesInt.AlleWJ:
                                    return Properties.AlleWJ;
                case PropertiesInt.VorbildKopfFuss:
                                    return Properties.VorbildKopfFuss;
                case PropertiesInt.Anzahl:
                                    return Properties.Anzahl;
                case PropertiesInt.Feldfolge:
                                    return Properties.Feldfolge;
                case PropertiesInt.NurReihenfolge:
                                    return Properties.NurReihenfolge;
                case PropertiesInt.Bipo1Ebene:
                                    return Properties.Bipo1Ebene;
                case PropertiesInt.NeuesBlatt:
                                    return Properties.NeuesBlatt;
                case PropertiesInt.EndgVerb:
                                    return Properties.EndgVerb;
                case PropertiesInt.AbrufMonatVon:
                                    return Properties.AbrufMonatVon;
                case PropertiesInt.Sprache:
                                    return Properties.Sprache;
                case PropertiesInt.Druckumfang:
                                    return Properties.Druckumfang;
                case PropertiesInt.AllgEinstText:
                                    return Properties.AllgEinstText;
                case PropertiesInt.AllgEinstWert:
                                    return Properties.AllgEinstWert;
                case PropertiesInt.UStObjekt:
                                    return Properties.UStObjekt;
                case PropertiesInt.InventarZweck:
                                    return Properties.InventarZweck;
                default:
                    return null;
            }
        }

        /// <summary>
        /// converts a property Name into a enum index
        /// </summary>
        /// <param name="propertyName">the name of the property</param>
        /// <returns>the correct index or -1</returns>
        public static int IndexFromName (string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                                    return PropertiesInt.MdtId;
                case Properties.PaketId:
                                    return PropertiesInt.PaketId;
                case Properties.PaketLfdNr:
                                    return PropertiesInt.PaketLfdNr;
                case Properties.ListenNr:
                                    return PropertiesInt.ListenNr;
                case Properties.ListBildNr:
                                    return PropertiesInt.ListBildNr;
                case Properties.Bereich:
                                    return PropertiesInt.Bereich;
                case Properties.BeginnSeitenNr:
                                    return PropertiesInt.BeginnSeitenNr;
                case Properties.Sort1:
                                    return PropertiesInt.Sort1;
                case Properties.Sort1Summe:
                                    return PropertiesInt.Sort1Summe;
                case Properties.Sort1Umbruch:
                                    return PropertiesInt.Sort1Umbruch;
                case Properties.Sort2:
                                    return PropertiesInt.Sort2;
                case Properties.Sort2Summe:
                                    return PropertiesInt.Sort2Summe;
                case Properties.Sort2Umbruch:
                                    return PropertiesInt.Sort2Umbruch;
                case Properties.Sort3:
                                    return PropertiesInt.Sort3;
                case Properties.Sort3Summe:
                                    return PropertiesInt.Sort3Summe;
                case Properties.Sort3Umbruch:
                                    return PropertiesInt.Sort3Umbruch;
                case Properties.Umfang:
                                    return PropertiesInt.Umfang;
                case Properties.BruttoAusweis:
                                    return PropertiesInt.BruttoAusweis;
                case Properties.AusgabeKomprimiert:
                                    return PropertiesInt.AusgabeKomprimiert;
                case Properties.NurGeaendInv:
                                    return PropertiesInt.NurGeaendInv;
                case Properties.VAzum1:
                                    return PropertiesInt.VAzum1;
                case Properties.GesamtUmbruch:
                                    return PropertiesInt.GesamtUmbruch;
                case Properties.GesamtSumme:
                                    return PropertiesInt.GesamtSumme;
                case Properties.AusgabeTyp:
                                    return PropertiesInt.AusgabeTyp;
                case Properties.Hinweis:
                                    return PropertiesInt.Hinweis;
                case Properties.MitBuchwert:
                                    return PropertiesInt.MitBuchwert;
                case Properties.Notiz:
                                    return PropertiesInt.Notiz;
                case Properties.Sort1Kopf:
                                    return PropertiesInt.Sort1Kopf;
                case Properties.Sort2Kopf:
                                    return PropertiesInt.Sort2Kopf;
                case Properties.Sort3Kopf:
                                    return PropertiesInt.Sort3Kopf;
                case Properties.LayoutVariante:
                                    return PropertiesInt.LayoutVariante;
                case Properties.RundungUnterj:
                                    return PropertiesInt.RundungUnterj;
                case Properties.KopfTyp:
                                    return PropertiesInt.KopfTyp;
                case Properties.SimAbLfdWj:
                                    return PropertiesInt.SimAbLfdWj;
                case Properties.AbrufJahrDiff:
                                    return PropertiesInt.AbrufJahrDiff;
                case Properties.AbrufMonat:
                                    return PropertiesInt.AbrufMonat;
                case Properties.Waehrung:
                                    return PropertiesInt.Waehrung;
                case Properties.AktiveProp:
                                    return PropertiesInt.AktiveProp;
                case Properties.ZOT:
                                    return PropertiesInt.ZOT;
                case Properties.NumSchema:
                                    return PropertiesInt.NumSchema;
                case Properties.NumLueckenlos:
                                    return PropertiesInt.NumLueckenlos;
                case Properties.NdISS:
                                    return PropertiesInt.NdISS;
                case Properties.KumulierterAusweis:
                                    return PropertiesInt.KumulierterAusweis;
                case Properties.MDKopf:
                                    return PropertiesInt.MDKopf;
                case Properties.KopfNr:
                                    return PropertiesInt.KopfNr;
                case Properties.AlleWJ:
                                    return PropertiesInt.AlleWJ;
                case Properties.VorbildKopfFuss:
                                    return PropertiesInt.VorbildKopfFuss;
                case Properties.Anzahl:
                                    return PropertiesInt.Anzahl;
                case Properties.Feldfolge:
                                    return PropertiesInt.Feldfolge;
                case Properties.NurReihenfolge:
                                    return PropertiesInt.NurReihenfolge;
                case Properties.Bipo1Ebene:
                                    return PropertiesInt.Bipo1Ebene;
                case Properties.NeuesBlatt:
                                    return PropertiesInt.NeuesBlatt;
                case Properties.EndgVerb:
                                    return PropertiesInt.EndgVerb;
                case Properties.AbrufMonatVon:
                                    return PropertiesInt.AbrufMonatVon;
                case Properties.Sprache:
                                    return PropertiesInt.Sprache;
                case Properties.Druckumfang:
                                    return PropertiesInt.Druckumfang;
                case Properties.AllgEinstText:
                                    return PropertiesInt.AllgEinstText;
                case Properties.AllgEinstWert:
                                    return PropertiesInt.AllgEinstWert;
                case Properties.UStObjekt:
                                    return PropertiesInt.UStObjekt;
                case Properties.InventarZweck:
                                    return PropertiesInt.InventarZweck;
                default:
                    return -1;
            }
        }


        /// <summary>
        ///   Contains all property names as constants
        /// </summary>
        public partial  struct Properties
        {
            public const string MdtId = "MdtId";
            public const string PaketId = "PaketId";
            public const string PaketLfdNr = "PaketLfdNr";
            public const string ListenNr = "ListenNr";
            public const string ListBildNr = "ListBildNr";
            public const string Bereich = "Bereich";
            public const string BeginnSeitenNr = "BeginnSeitenNr";
            public const string Sort1 = "Sort1";
            public const string Sort1Summe = "Sort1Summe";
            public const string Sort1Umbruch = "Sort1Umbruch";
            public const string Sort2 = "Sort2";
            public const string Sort2Summe = "Sort2Summe";
            public const string Sort2Umbruch = "Sort2Umbruch";
            public const string Sort3 = "Sort3";
            public const string Sort3Summe = "Sort3Summe";
            public const string Sort3Umbruch = "Sort3Umbruch";
            public const string Umfang = "Umfang";
            public const string BruttoAusweis = "BruttoAusweis";
            public const string AusgabeKomprimiert = "AusgabeKomprimiert";
            public const string NurGeaendInv = "NurGeaendInv";
            public const string VAzum1 = "VAzum1";
            public const string GesamtUmbruch = "GesamtUmbruch";
            public const string GesamtSumme = "GesamtSumme";
            public const string AusgabeTyp = "AusgabeTyp";
            public const string Hinweis = "Hinweis";
            public const string MitBuchwert = "MitBuchwert";
            public const string Notiz = "Notiz";
            public const string Sort1Kopf = "Sort1Kopf";
            public const string Sort2Kopf = "Sort2Kopf";
            public const string Sort3Kopf = "Sort3Kopf";
            public const string LayoutVariante = "LayoutVariante";
            public const string RundungUnterj = "RundungUnterj";
            public const string KopfTyp = "KopfTyp";
            public const string SimAbLfdWj = "SimAbLfdWj";
            public const string AbrufJahrDiff = "AbrufJahrDiff";
            public const string AbrufMonat = "AbrufMonat";
            public const string Waehrung = "Waehrung";
            public const string AktiveProp = "AktiveProp";
            public const string ZOT = "ZOT";
            public const string NumSchema = "NumSchema";
            public const string NumLueckenlos = "NumLueckenlos";
            public const string NdISS = "NdISS";
            public const string KumulierterAusweis = "KumulierterAusweis";
            public const string MDKopf = "MDKopf";
            public const string KopfNr = "KopfNr";
            public const string AlleWJ = "AlleWJ";
            public const string VorbildKopfFuss = "VorbildKopfFuss";
            public const string Anzahl = "Anzahl";
            public const string Feldfolge = "Feldfolge";
            public const string NurReihenfolge = "NurReihenfolge";
            public const string Bipo1Ebene = "Bipo1Ebene";
            public const string NeuesBlatt = "NeuesBlatt";
            public const string EndgVerb = "EndgVerb";
            public const string AbrufMonatVon = "AbrufMonatVon";
            public const string Sprache = "Sprache";
            public const string Druckumfang = "Druckumfang";
            public const string AllgEinstText = "AllgEinstText";
            public const string AllgEinstWert = "AllgEinstWert";
            public const string UStObjekt = "UStObjekt";
            public const string InventarZweck = "InventarZweck";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            PaketId,
            PaketLfdNr,
            ListenNr,
            ListBildNr,
            Bereich,
            BeginnSeitenNr,
            Sort1,
            Sort1Summe,
            Sort1Umbruch,
            Sort2,
            Sort2Summe,
            Sort2Umbruch,
            Sort3,
            Sort3Summe,
            Sort3Umbruch,
            Umfang,
            BruttoAusweis,
            AusgabeKomprimiert,
            NurGeaendInv,
            VAzum1,
            GesamtUmbruch,
            GesamtSumme,
            AusgabeTyp,
            Hinweis,
            MitBuchwert,
            Notiz,
            Sort1Kopf,
            Sort2Kopf,
            Sort3Kopf,
            LayoutVariante,
            RundungUnterj,
            KopfTyp,
            SimAbLfdWj,
            AbrufJahrDiff,
            AbrufMonat,
            Waehrung,
            AktiveProp,
            ZOT,
            NumSchema,
            NumLueckenlos,
            NdISS,
            KumulierterAusweis,
            MDKopf,
            KopfNr,
            AlleWJ,
            VorbildKopfFuss,
            Anzahl,
            Feldfolge,
            NurReihenfolge,
            Bipo1Ebene,
            NeuesBlatt,
            EndgVerb,
            AbrufMonatVon,
            Sprache,
            Druckumfang,
            AllgEinstText,
            AllgEinstWert,
            UStObjekt,
            InventarZweck,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int PaketId = 1;
            public const int PaketLfdNr = 2;
            public const int ListenNr = 3;
            public const int ListBildNr = 4;
            public const int Bereich = 5;
            public const int BeginnSeitenNr = 6;
            public const int Sort1 = 7;
            public const int Sort1Summe = 8;
            public const int Sort1Umbruch = 9;
            public const int Sort2 = 10;
            public const int Sort2Summe = 11;
            public const int Sort2Umbruch = 12;
            public const int Sort3 = 13;
            public const int Sort3Summe = 14;
            public const int Sort3Umbruch = 15;
            public const int Umfang = 16;
            public const int BruttoAusweis = 17;
            public const int AusgabeKomprimiert = 18;
            public const int NurGeaendInv = 19;
            public const int VAzum1 = 20;
            public const int GesamtUmbruch = 21;
            public const int GesamtSumme = 22;
            public const int AusgabeTyp = 23;
            public const int Hinweis = 24;
            public const int MitBuchwert = 25;
            public const int Notiz = 26;
            public const int Sort1Kopf = 27;
            public const int Sort2Kopf = 28;
            public const int Sort3Kopf = 29;
            public const int LayoutVariante = 30;
            public const int RundungUnterj = 31;
            public const int KopfTyp = 32;
            public const int SimAbLfdWj = 33;
            public const int AbrufJahrDiff = 34;
            public const int AbrufMonat = 35;
            public const int Waehrung = 36;
            public const int AktiveProp = 37;
            public const int ZOT = 38;
            public const int NumSchema = 39;
            public const int NumLueckenlos = 40;
            public const int NdISS = 41;
            public const int KumulierterAusweis = 42;
            public const int MDKopf = 43;
            public const int KopfNr = 44;
            public const int AlleWJ = 45;
            public const int VorbildKopfFuss = 46;
            public const int Anzahl = 47;
            public const int Feldfolge = 48;
            public const int NurReihenfolge = 49;
            public const int Bipo1Ebene = 50;
            public const int NeuesBlatt = 51;
            public const int EndgVerb = 52;
            public const int AbrufMonatVon = 53;
            public const int Sprache = 54;
            public const int Druckumfang = 55;
            public const int AllgEinstText = 56;
            public const int AllgEinstWert = 57;
            public const int UStObjekt = 58;
            public const int InventarZweck = 59;
        }
    }
}
