/*
 * Maps the 58 fields of the AnlAuswEinstellung record between their names and zero-based
 * positions, in both directions. PropertiesEnum fixes the order from MdtId at 0 to InventarZweck
 * at 57, PropertiesInt exposes each ordinal as an int constant, and Properties holds the matching
 * strings. NameFromIndex switches on a position and IndexFromName on a name. Both read only
 * constants, keep no state and can be called in any order, returning null or -1 when nothing
 * matches.
 */
using System.CodeDom.Compiler;




namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Only constants and static methods live in this struct, so an instance carries no data.
    /// Positions belong to this record alone: Bereich is 33 here but 1 in AnlAnBsTempConstants and
    /// AnlAnSkTempConstants. A position must therefore be read back through the constants type it
    /// came from.
    /// </summary>
    [ GeneratedCode( "Cockpit", "" ) ]
    public struct AnlAuswEinstellungConstants
    {
        /// <summary>
        /// Record type name for these tables. It is "AnlAuswEinstellung", without the Constants
        /// suffix of the struct name. Because it is const, callers get the value compiled in and
        /// must be rebuilt if it changes.
        /// </summary>
        public const string TypeName = "AnlAuswEinstellung";
        
        /// <summary>
        /// Turns a position into a field name with one case per field. The valid range is 0 to 57,
        /// so 58 and every negative value reach the default and return null. For example, 34 gives
        /// "Waehrung" and 57 gives "InventarZweck".
        /// </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                // Cases follow the enum order. Since each label is a PropertiesInt constant,
                // adding a field to the enum without a matching case here leaves that position
                // returning null, while a duplicated label fails to compile.
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.ListenNr:
                    return Properties.ListenNr;
                case PropertiesInt.ListBildNr:
                    return Properties.ListBildNr;
                case PropertiesInt.DefaultListBildNr:
                    return Properties.DefaultListBildNr;
                case PropertiesInt.BeginnSeitenNr:
                    return Properties.BeginnSeitenNr;
                // Sort1, Sort2 and Sort3 each occupy three consecutive positions together with
                // their Summe and Umbruch fields. Sort1 is 5, Sort2 is 5 + 3 = 8 and Sort3 is 5 +
                // 6 = 11, with Sort3Umbruch at 13. The switch lists every position explicitly and
                // never derives one from this pattern.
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
                // GesamtUmbruch (19) comes before GesamtSumme (20), the reverse of the Sort
                // groups, where Summe precedes Umbruch. Positions must be read from the enum, not
                // inferred from names.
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
                // The Kopf fields of the three Sort groups are not in those blocks. Sort1Kopf is
                // 25, Sort2Kopf 26 and Sort3Kopf 27, directly after Notiz at 24. Arithmetic built
                // on the 5, 8, 11 spacing of the Sort groups would not reach them.
                case PropertiesInt.Sort1Kopf:
                    return Properties.Sort1Kopf;
                case PropertiesInt.Sort2Kopf:
                    return Properties.Sort2Kopf;
                case PropertiesInt.Sort3Kopf:
                    return Properties.Sort3Kopf;
                case PropertiesInt.RundungUnterj:
                    return Properties.RundungUnterj;
                case PropertiesInt.KopfTyp:
                    return Properties.KopfTyp;
                case PropertiesInt.SimAbLfdWj:
                    return Properties.SimAbLfdWj;
                case PropertiesInt.AbrufJahrDiff:
                    return Properties.AbrufJahrDiff;
                // AbrufMonat is 32, while AbrufMonatVon sits at 51 near the end. The shared prefix
                // says nothing about position.
                case PropertiesInt.AbrufMonat:
                    return Properties.AbrufMonat;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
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
                case PropertiesInt.LayoutVar:
                    return Properties.LayoutVar;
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
                // InventarZweck is the last member at 57, so there are 58 fields. A member
                // appended to the enum would take 58 and needs its own case here and in
                // IndexFromName to be found.
                case PropertiesInt.InventarZweck:
                    return Properties.InventarZweck;
                // Reached for any position without a case, including negatives. The caller
                // receives null rather than an exception, so null is the only signal of a bad
                // index.
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Reverse lookup: "Waehrung" gives 34 and "Sort2Umbruch" gives 10. C# compares switch
        /// strings ordinally and case-sensitively with no trimming, so "waehrung" or "Waehrung "
        /// returns -1. A null name matches no label and returns -1 as well.
        /// </summary>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.ListenNr:
                    return PropertiesInt.ListenNr;
                case Properties.ListBildNr:
                    return PropertiesInt.ListBildNr;
                case Properties.DefaultListBildNr:
                    return PropertiesInt.DefaultListBildNr;
                case Properties.BeginnSeitenNr:
                    return PropertiesInt.BeginnSeitenNr;
                // Name cases appear in the same order as in NameFromIndex, and both use the same
                // constants. For each valid position i, IndexFromName(NameFromIndex(i)) therefore
                // returns i, e.g. 5 gives "Sort1", which gives 5.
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
                // "Umfang" (14) and "Druckumfang" (53) are separate cases. The switch matches
                // whole strings only, so a name that merely contains another never matches it.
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
                // "Bereich" returns 33 here, while the same string yields 1 from
                // AnlAnBsTempConstants.IndexFromName. The name string is shared, but the position
                // is not.
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.Waehrung:
                    return PropertiesInt.Waehrung;
                case Properties.AktiveProp:
                    return PropertiesInt.AktiveProp;
                // Names with unusual capitals such as "ZOT", "NdISS", "MDKopf" and "VAzum1" must
                // be passed exactly as written; "Zot" falls to the default.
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
                case Properties.LayoutVar:
                    return PropertiesInt.LayoutVar;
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
                // -1 lies below every valid position from 0 to 57, so a caller can treat any
                // negative result as not found.
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Field name strings used as case labels in IndexFromName and returned by NameFromIndex.
        /// Each value spells its own identifier, so Properties.AbrufJahrDiff is "AbrufJahrDiff".
        /// Being const, the values are copied into compiled callers.
        /// </summary>
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string ListenNr = "ListenNr";
            public const string ListBildNr = "ListBildNr";
            public const string DefaultListBildNr = "DefaultListBildNr";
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
            public const string RundungUnterj = "RundungUnterj";
            public const string KopfTyp = "KopfTyp";
            public const string SimAbLfdWj = "SimAbLfdWj";
            public const string AbrufJahrDiff = "AbrufJahrDiff";
            public const string AbrufMonat = "AbrufMonat";
            public const string Bereich = "Bereich";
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
            public const string LayoutVar = "LayoutVar";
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
        /// The only place positions are defined: declaration order gives MdtId 0, ListenNr 1 and so
        /// on to InventarZweck 57. Inserting a member in the middle renumbers everything after it.
        /// Both switches follow, since they use PropertiesInt, but a position stored as a plain
        /// number outside this type would then name a different field.
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            ListenNr,
            ListBildNr,
            DefaultListBildNr,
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
            /// <summary>
            /// Sort1Kopf through Sort3Kopf are declared here, after Notiz, which is why they get 25
            /// to 27 instead of joining the earlier Sort1 to Sort3 blocks.
            /// </summary>
            Sort1Kopf,
            Sort2Kopf,
            Sort3Kopf,
            RundungUnterj,
            KopfTyp,
            SimAbLfdWj,
            AbrufJahrDiff,
            AbrufMonat,
            Bereich,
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
            LayoutVar,
            Bipo1Ebene,
            NeuesBlatt,
            EndgVerb,
            AbrufMonatVon,
            Sprache,
            Druckumfang,
            AllgEinstText,
            AllgEinstWert,
            UStObjekt,
            /// <summary>
            /// Last member. Appending after it keeps every existing position unchanged, which is
            /// the only kind of change that leaves stored numbers valid.
            /// </summary>
            InventarZweck
        }
        
        /// <summary>
        /// Int forms of the enum ordinals. NameFromIndex switches on an int, and its case labels
        /// must be int constants, which the cast of a const enum member provides. Each value equals
        /// the enum ordinal, so PropertiesInt.InventarZweck is 57.
        /// </summary>
        public struct PropertiesInt
        {
            public const int MdtId = (int)PropertiesEnum.MdtId;
            public const int ListenNr = (int)PropertiesEnum.ListenNr;
            public const int ListBildNr = (int)PropertiesEnum.ListBildNr;
            public const int DefaultListBildNr = (int)PropertiesEnum.DefaultListBildNr;
            public const int BeginnSeitenNr = (int)PropertiesEnum.BeginnSeitenNr;
            public const int Sort1 = (int)PropertiesEnum.Sort1;
            public const int Sort1Summe = (int)PropertiesEnum.Sort1Summe;
            public const int Sort1Umbruch = (int)PropertiesEnum.Sort1Umbruch;
            public const int Sort2 = (int)PropertiesEnum.Sort2;
            public const int Sort2Summe = (int)PropertiesEnum.Sort2Summe;
            public const int Sort2Umbruch = (int)PropertiesEnum.Sort2Umbruch;
            public const int Sort3 = (int)PropertiesEnum.Sort3;
            public const int Sort3Summe = (int)PropertiesEnum.Sort3Summe;
            public const int Sort3Umbruch = (int)PropertiesEnum.Sort3Umbruch;
            public const int Umfang = (int)PropertiesEnum.Umfang;
            public const int BruttoAusweis = (int)PropertiesEnum.BruttoAusweis;
            public const int AusgabeKomprimiert = (int)PropertiesEnum.AusgabeKomprimiert;
            public const int NurGeaendInv = (int)PropertiesEnum.NurGeaendInv;
            public const int VAzum1 = (int)PropertiesEnum.VAzum1;
            public const int GesamtUmbruch = (int)PropertiesEnum.GesamtUmbruch;
            public const int GesamtSumme = (int)PropertiesEnum.GesamtSumme;
            public const int AusgabeTyp = (int)PropertiesEnum.AusgabeTyp;
            public const int Hinweis = (int)PropertiesEnum.Hinweis;
            public const int MitBuchwert = (int)PropertiesEnum.MitBuchwert;
            public const int Notiz = (int)PropertiesEnum.Notiz;
            public const int Sort1Kopf = (int)PropertiesEnum.Sort1Kopf;
            public const int Sort2Kopf = (int)PropertiesEnum.Sort2Kopf;
            public const int Sort3Kopf = (int)PropertiesEnum.Sort3Kopf;
            public const int RundungUnterj = (int)PropertiesEnum.RundungUnterj;
            public const int KopfTyp = (int)PropertiesEnum.KopfTyp;
            public const int SimAbLfdWj = (int)PropertiesEnum.SimAbLfdWj;
            public const int AbrufJahrDiff = (int)PropertiesEnum.AbrufJahrDiff;
            public const int AbrufMonat = (int)PropertiesEnum.AbrufMonat;
            public const int Bereich = (int)PropertiesEnum.Bereich;
            public const int Waehrung = (int)PropertiesEnum.Waehrung;
            public const int AktiveProp = (int)PropertiesEnum.AktiveProp;
            public const int ZOT = (int)PropertiesEnum.ZOT;
            public const int NumSchema = (int)PropertiesEnum.NumSchema;
            public const int NumLueckenlos = (int)PropertiesEnum.NumLueckenlos;
            public const int NdISS = (int)PropertiesEnum.NdISS;
            public const int KumulierterAusweis = (int)PropertiesEnum.KumulierterAusweis;
            public const int MDKopf = (int)PropertiesEnum.MDKopf;
            public const int KopfNr = (int)PropertiesEnum.KopfNr;
            public const int AlleWJ = (int)PropertiesEnum.AlleWJ;
            public const int VorbildKopfFuss = (int)PropertiesEnum.VorbildKopfFuss;
            public const int Anzahl = (int)PropertiesEnum.Anzahl;
            public const int Feldfolge = (int)PropertiesEnum.Feldfolge;
            public const int LayoutVar = (int)PropertiesEnum.LayoutVar;
            public const int Bipo1Ebene = (int)PropertiesEnum.Bipo1Ebene;
            public const int NeuesBlatt = (int)PropertiesEnum.NeuesBlatt;
            public const int EndgVerb = (int)PropertiesEnum.EndgVerb;
            public const int AbrufMonatVon = (int)PropertiesEnum.AbrufMonatVon;
            public const int Sprache = (int)PropertiesEnum.Sprache;
            public const int Druckumfang = (int)PropertiesEnum.Druckumfang;
            public const int AllgEinstText = (int)PropertiesEnum.AllgEinstText;
            public const int AllgEinstWert = (int)PropertiesEnum.AllgEinstWert;
            public const int UStObjekt = (int)PropertiesEnum.UStObjekt;
            public const int InventarZweck = (int)PropertiesEnum.InventarZweck;
        }
    }
}
