/*
 * Maps the twelve fields of the AnlAnlagenverzeichnis_Temp record between names and zero-based
 * positions in both directions. The order comes from PropertiesEnum, and PropertiesInt exposes
 * each ordinal as an int constant. Properties holds the name strings. NameFromIndex and
 * IndexFromName switch over these constants, hold no state and may be called in any order. Unknown
 * positions return null and unknown names return -1.
 */
using System.CodeDom.Compiler;




namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Positions here are local to this record. ConnectionId takes 0, so MdtId is 1 and Bereich 2,
    /// unlike AnlAnBsTempConstants and AnlAnSkTempConstants, where MdtId is 0. A position is only
    /// meaningful together with the constants type it came from.
    /// </summary>
    [ GeneratedCode( "Cockpit", "" ) ]
    public struct AnlAnlagenverzeichnis_TempConstants
    {
        /// <summary>
        /// Record type name these tables describe. Being const, it is compiled into callers, which
        /// must be rebuilt if it changes.
        /// </summary>
        public const string TypeName = "AnlAnlagenverzeichnis_Temp";
        
        /// <summary>
        /// Position to name, e.g. 8 gives "SoAfa7g" and 11 gives "StandWjEndBW". A value of 12 or
        /// above, or any negative value, falls to the default and returns null.
        /// </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionId:
                    return Properties.ConnectionId;
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.ZeilenNr:
                    return Properties.ZeilenNr;
                case PropertiesInt.StandWjBegAhk:
                    return Properties.StandWjBegAhk;
                case PropertiesInt.StandWjBegBW:
                    return Properties.StandWjBegBW;
                case PropertiesInt.ZugangBW:
                    return Properties.ZugangBW;
                case PropertiesInt.SoAfa7g:
                    return Properties.SoAfa7g;
                case PropertiesInt.Abschreibung:
                    return Properties.Abschreibung;
                case PropertiesInt.AbgangBW:
                    return Properties.AbgangBW;
                case PropertiesInt.StandWjEndBW:
                    return Properties.StandWjEndBW;
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Name to position, e.g. "ZugangBW" gives 7. Matching is ordinal and case-sensitive, so
        /// "zugangbw" returns -1. A null name matches no label and also returns -1.
        /// </summary>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.ConnectionId:
                    return PropertiesInt.ConnectionId;
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.Bereich:
                    return PropertiesInt.Bereich;
                case Properties.WjId:
                    return PropertiesInt.WjId;
                case Properties.ZeilenNr:
                    return PropertiesInt.ZeilenNr;
                case Properties.StandWjBegAhk:
                    return PropertiesInt.StandWjBegAhk;
                case Properties.StandWjBegBW:
                    return PropertiesInt.StandWjBegBW;
                case Properties.ZugangBW:
                    return PropertiesInt.ZugangBW;
                case Properties.SoAfa7g:
                    return PropertiesInt.SoAfa7g;
                case Properties.Abschreibung:
                    return PropertiesInt.Abschreibung;
                case Properties.AbgangBW:
                    return PropertiesInt.AbgangBW;
                case Properties.StandWjEndBW:
                    return PropertiesInt.StandWjEndBW;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Name strings shared by both switch methods. Each value repeats its identifier, so
        /// IndexFromName(NameFromIndex(i)) returns i for every i from 0 to 11.
        /// </summary>
        public struct Properties
        {
            public const string ConnectionId = "ConnectionId";
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string ZeilenNr = "ZeilenNr";
            public const string StandWjBegAhk = "StandWjBegAhk";
            public const string StandWjBegBW = "StandWjBegBW";
            public const string ZugangBW = "ZugangBW";
            public const string SoAfa7g = "SoAfa7g";
            public const string Abschreibung = "Abschreibung";
            public const string AbgangBW = "AbgangBW";
            public const string StandWjEndBW = "StandWjEndBW";
        }
        
        /// <summary>
        /// Member order defines the positions, from ConnectionId at 0 through StandWjEndBW at 11.
        /// Moving or inserting a member renumbers every field after it, and a number stored outside
        /// this type would then name a different field.
        /// </summary>
        public enum PropertiesEnum
        {
            ConnectionId,
            MdtId,
            Bereich,
            WjId,
            ZeilenNr,
            StandWjBegAhk,
            StandWjBegBW,
            ZugangBW,
            SoAfa7g,
            Abschreibung,
            AbgangBW,
            StandWjEndBW
        }
        
        /// <summary>
        /// Int constants cast from the enum so they can serve as case labels in NameFromIndex,
        /// which switches on int. A duplicate value would be rejected at compile time, which keeps
        /// the positions unique.
        /// </summary>
        public struct PropertiesInt
        {
            public const int ConnectionId = (int)PropertiesEnum.ConnectionId;
            public const int MdtId = (int)PropertiesEnum.MdtId;
            public const int Bereich = (int)PropertiesEnum.Bereich;
            public const int WjId = (int)PropertiesEnum.WjId;
            public const int ZeilenNr = (int)PropertiesEnum.ZeilenNr;
            public const int StandWjBegAhk = (int)PropertiesEnum.StandWjBegAhk;
            public const int StandWjBegBW = (int)PropertiesEnum.StandWjBegBW;
            public const int ZugangBW = (int)PropertiesEnum.ZugangBW;
            public const int SoAfa7g = (int)PropertiesEnum.SoAfa7g;
            public const int Abschreibung = (int)PropertiesEnum.Abschreibung;
            public const int AbgangBW = (int)PropertiesEnum.AbgangBW;
            public const int StandWjEndBW = (int)PropertiesEnum.StandWjEndBW;
        }
    }
}
