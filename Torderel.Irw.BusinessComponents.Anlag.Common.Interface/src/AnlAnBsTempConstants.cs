/*
 * Maps the sixteen fields of the AnlAnBsTemp record between their names and their zero-based
 * positions, in both directions. PropertiesEnum fixes the order, and PropertiesInt turns each enum
 * member into an int constant. Properties holds the matching name strings. NameFromIndex and
 * IndexFromName are two switch statements over those constants, so they share no state and need no
 * call order. An unknown position yields null and an unknown name yields -1.
 */
using System.CodeDom.Compiler;




namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// The struct carries only constants and static methods, so an instance holds no data and the
    /// type serves purely as a container for the tables. Positions here belong to this record
    /// alone: Konto is 9 here but 4 in AnlAnSkTempConstants.
    /// </summary>
    [ GeneratedCode( "Cockpit", "" ) ]
    public struct AnlAnBsTempConstants
    {
        /// <summary>
        /// Record type name these positions belong to. As a const, its value is copied into every
        /// calling assembly at compile time, so changing it takes a rebuild of those callers.
        /// </summary>
        public const string TypeName = "AnlAnBsTemp";
        
        /// <summary>
        /// Reads a position back to its field name, e.g. 9 gives "Konto" and 15 gives "AnspKonto".
        /// Anything outside 0 to 15, including negative numbers, falls to the default and returns
        /// null, so the result must be checked for null before use.
        /// </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                // Case labels are constants taken from PropertiesInt, so two fields with the same
                // position would stop the switch from compiling. The enum ordering gives every
                // field a distinct value.
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.BuchDat:
                    return Properties.BuchDat;
                case PropertiesInt.LfdNr:
                    return Properties.LfdNr;
                case PropertiesInt.Umsatz:
                    return Properties.Umsatz;
                case PropertiesInt.KorrSchl:
                    return Properties.KorrSchl;
                case PropertiesInt.BsArt:
                    return Properties.BsArt;
                case PropertiesInt.GKonto:
                    return Properties.GKonto;
                case PropertiesInt.Konto:
                    return Properties.Konto;
                case PropertiesInt.SollHaben:
                    return Properties.SollHaben;
                case PropertiesInt.Kost1:
                    return Properties.Kost1;
                case PropertiesInt.Kost2:
                    return Properties.Kost2;
                case PropertiesInt.BuchTxt:
                    return Properties.BuchTxt;
                case PropertiesInt.BelegNr:
                    return Properties.BelegNr;
                case PropertiesInt.AnspKonto:
                    return Properties.AnspKonto;
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Reverse of NameFromIndex: "SollHaben" gives 10. C# string switches compare ordinally and
        /// case-sensitively with no trimming, so "sollhaben" or "SollHaben " returns -1, as does
        /// null, which matches no case label.
        /// </summary>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.WjId:
                    return PropertiesInt.WjId;
                case Properties.BuchDat:
                    return PropertiesInt.BuchDat;
                case Properties.LfdNr:
                    return PropertiesInt.LfdNr;
                case Properties.Umsatz:
                    return PropertiesInt.Umsatz;
                case Properties.KorrSchl:
                    return PropertiesInt.KorrSchl;
                case Properties.BsArt:
                    return PropertiesInt.BsArt;
                case Properties.GKonto:
                    return PropertiesInt.GKonto;
                case Properties.Konto:
                    return PropertiesInt.Konto;
                case Properties.SollHaben:
                    return PropertiesInt.SollHaben;
                case Properties.Kost1:
                    return PropertiesInt.Kost1;
                case Properties.Kost2:
                    return PropertiesInt.Kost2;
                case Properties.BuchTxt:
                    return PropertiesInt.BuchTxt;
                case Properties.BelegNr:
                    return PropertiesInt.BelegNr;
                case Properties.AnspKonto:
                    return PropertiesInt.AnspKonto;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Name strings matched by IndexFromName and returned by NameFromIndex. Each value spells
        /// its own identifier, so Properties.BuchDat is "BuchDat", and
        /// IndexFromName(NameFromIndex(i)) gives back i for every i from 0 to 15.
        /// </summary>
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string BuchDat = "BuchDat";
            public const string LfdNr = "LfdNr";
            public const string Umsatz = "Umsatz";
            public const string KorrSchl = "KorrSchl";
            public const string BsArt = "BsArt";
            public const string GKonto = "GKonto";
            public const string Konto = "Konto";
            public const string SollHaben = "SollHaben";
            public const string Kost1 = "Kost1";
            public const string Kost2 = "Kost2";
            public const string BuchTxt = "BuchTxt";
            public const string BelegNr = "BelegNr";
            public const string AnspKonto = "AnspKonto";
        }
        
        /// <summary>
        /// Declaration order is the single source of the positions: MdtId is 0 and each following
        /// member is one higher, up to AnspKonto at 15. Inserting or reordering members renumbers
        /// every later field. Both switches follow that change automatically, but any position kept
        /// as a plain number outside this type would then point at a different field.
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            Bereich,
            WjId,
            BuchDat,
            LfdNr,
            Umsatz,
            KorrSchl,
            BsArt,
            GKonto,
            Konto,
            SollHaben,
            Kost1,
            Kost2,
            BuchTxt,
            BelegNr,
            AnspKonto
        }
        
        /// <summary>
        /// Int copies of the enum ordinals, needed because NameFromIndex switches on an int and its
        /// case labels must be int constants. Casting a const enum member gives such a constant, so
        /// PropertiesInt.BelegNr is 14.
        /// </summary>
        public struct PropertiesInt
        {
            public const int MdtId = (int)PropertiesEnum.MdtId;
            public const int Bereich = (int)PropertiesEnum.Bereich;
            public const int WjId = (int)PropertiesEnum.WjId;
            public const int BuchDat = (int)PropertiesEnum.BuchDat;
            public const int LfdNr = (int)PropertiesEnum.LfdNr;
            public const int Umsatz = (int)PropertiesEnum.Umsatz;
            public const int KorrSchl = (int)PropertiesEnum.KorrSchl;
            public const int BsArt = (int)PropertiesEnum.BsArt;
            public const int GKonto = (int)PropertiesEnum.GKonto;
            public const int Konto = (int)PropertiesEnum.Konto;
            public const int SollHaben = (int)PropertiesEnum.SollHaben;
            public const int Kost1 = (int)PropertiesEnum.Kost1;
            public const int Kost2 = (int)PropertiesEnum.Kost2;
            public const int BuchTxt = (int)PropertiesEnum.BuchTxt;
            public const int BelegNr = (int)PropertiesEnum.BelegNr;
            public const int AnspKonto = (int)PropertiesEnum.AnspKonto;
        }
    }
}
