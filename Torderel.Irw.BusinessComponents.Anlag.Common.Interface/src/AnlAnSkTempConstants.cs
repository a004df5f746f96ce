/*
 * Maps the sixteen fields of the AnlAnSkTemp record between their names and zero-based positions
 * in both directions. PropertiesEnum fixes the order, PropertiesInt exposes the ordinals as int
 * constants, and Properties holds the name strings. NameFromIndex and IndexFromName are switches
 * over these constants with no shared state and no required call order. An unknown position
 * returns null and an unknown name returns -1.
 */
using System.CodeDom.Compiler;




namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Only constants and static methods live here, so an instance carries no data. Positions are
    /// local to this record: Konto is 4 here but 9 in AnlAnBsTempConstants, so a number taken from
    /// one constants type must not be looked up in another.
    /// </summary>
    [ GeneratedCode( "Cockpit", "" ) ]
    public struct AnlAnSkTempConstants
    {
        /// <summary>
        /// Record type name for these tables. As a const it is compiled into callers, which must be
        /// rebuilt if it changes.
        /// </summary>
        public const string TypeName = "AnlAnSkTemp";
        
        /// <summary>
        /// Position to name: 5 gives "EBWertFibu", 11 gives "EBWertAHK" and 15 gives "UmMinusAHK".
        /// Every value outside 0 to 15, negatives included, reaches the default and returns null.
        /// </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.Bereich:
                    return Properties.Bereich;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.BuchDat:
                    return Properties.BuchDat;
                case PropertiesInt.Konto:
                    return Properties.Konto;
                // The ...Fibu fields fill positions 5 to 10 in a row, from EBWertFibu to
                // ZuschrFibu, directly after the five leading fields MdtId to Konto at 0 to 4.
                case PropertiesInt.EBWertFibu:
                    return Properties.EBWertFibu;
                case PropertiesInt.ZugFibu:
                    return Properties.ZugFibu;
                case PropertiesInt.AbgFibu:
                    return Properties.AbgFibu;
                case PropertiesInt.UmbFibu:
                    return Properties.UmbFibu;
                case PropertiesInt.AbschrFibu:
                    return Properties.AbschrFibu;
                case PropertiesInt.ZuschrFibu:
                    return Properties.ZuschrFibu;
                // The ...AHK fields follow at 11 to 15. EBWert, Zug and Abg sit exactly 6 apart in
                // the two groups (5/11, 6/12, 7/13), but after that the names diverge. UmbFibu,
                // AbschrFibu and ZuschrFibu have no AHK counterpart by name, and UmPlusAHK and
                // UmMinusAHK have none among the Fibu fields.
                case PropertiesInt.EBWertAHK:
                    return Properties.EBWertAHK;
                case PropertiesInt.ZugAHK:
                    return Properties.ZugAHK;
                case PropertiesInt.AbgAHK:
                    return Properties.AbgAHK;
                case PropertiesInt.UmPlusAHK:
                    return Properties.UmPlusAHK;
                case PropertiesInt.UmMinusAHK:
                    return Properties.UmMinusAHK;
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Name to position: "AbschrFibu" gives 9. Matching is ordinal and case-sensitive with no
        /// trimming, so "abschrfibu" returns -1. A null name matches no label and also returns -1.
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
                case Properties.Konto:
                    return PropertiesInt.Konto;
                case Properties.EBWertFibu:
                    return PropertiesInt.EBWertFibu;
                case Properties.ZugFibu:
                    return PropertiesInt.ZugFibu;
                case Properties.AbgFibu:
                    return PropertiesInt.AbgFibu;
                case Properties.UmbFibu:
                    return PropertiesInt.UmbFibu;
                case Properties.AbschrFibu:
                    return PropertiesInt.AbschrFibu;
                case Properties.ZuschrFibu:
                    return PropertiesInt.ZuschrFibu;
                case Properties.EBWertAHK:
                    return PropertiesInt.EBWertAHK;
                case Properties.ZugAHK:
                    return PropertiesInt.ZugAHK;
                case Properties.AbgAHK:
                    return PropertiesInt.AbgAHK;
                case Properties.UmPlusAHK:
                    return PropertiesInt.UmPlusAHK;
                case Properties.UmMinusAHK:
                    return PropertiesInt.UmMinusAHK;
                // -1 is below every valid position, so any negative result means the name was not
                // found.
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Name strings used by both methods. Each value spells its identifier, so
        /// IndexFromName(NameFromIndex(i)) gives back i for i from 0 to 15. Being const, they are
        /// copied into compiled callers.
        /// </summary>
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string BuchDat = "BuchDat";
            public const string Konto = "Konto";
            public const string EBWertFibu = "EBWertFibu";
            public const string ZugFibu = "ZugFibu";
            public const string AbgFibu = "AbgFibu";
            public const string UmbFibu = "UmbFibu";
            public const string AbschrFibu = "AbschrFibu";
            public const string ZuschrFibu = "ZuschrFibu";
            public const string EBWertAHK = "EBWertAHK";
            public const string ZugAHK = "ZugAHK";
            public const string AbgAHK = "AbgAHK";
            public const string UmPlusAHK = "UmPlusAHK";
            public const string UmMinusAHK = "UmMinusAHK";
        }
        
        /// <summary>
        /// Declaration order is the sole source of positions. Inserting or moving a member
        /// renumbers all later fields. The switches follow through PropertiesInt, but a position
        /// kept as a plain number elsewhere would then name another field.
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            Bereich,
            WjId,
            BuchDat,
            Konto,
            EBWertFibu,
            ZugFibu,
            AbgFibu,
            UmbFibu,
            AbschrFibu,
            ZuschrFibu,
            EBWertAHK,
            ZugAHK,
            AbgAHK,
            UmPlusAHK,
            UmMinusAHK
        }
        
        /// <summary>
        /// Int constants cast from the enum, needed as case labels in the int switch of
        /// NameFromIndex. A repeated value would fail to compile, which keeps positions unique.
        /// </summary>
        public struct PropertiesInt
        {
            public const int MdtId = (int)PropertiesEnum.MdtId;
            public const int Bereich = (int)PropertiesEnum.Bereich;
            public const int WjId = (int)PropertiesEnum.WjId;
            public const int BuchDat = (int)PropertiesEnum.BuchDat;
            public const int Konto = (int)PropertiesEnum.Konto;
            public const int EBWertFibu = (int)PropertiesEnum.EBWertFibu;
            public const int ZugFibu = (int)PropertiesEnum.ZugFibu;
            public const int AbgFibu = (int)PropertiesEnum.AbgFibu;
            public const int UmbFibu = (int)PropertiesEnum.UmbFibu;
            public const int AbschrFibu = (int)PropertiesEnum.AbschrFibu;
            public const int ZuschrFibu = (int)PropertiesEnum.ZuschrFibu;
            public const int EBWertAHK = (int)PropertiesEnum.EBWertAHK;
            public const int ZugAHK = (int)PropertiesEnum.ZugAHK;
            public const int AbgAHK = (int)PropertiesEnum.AbgAHK;
            public const int UmPlusAHK = (int)PropertiesEnum.UmPlusAHK;
            public const int UmMinusAHK = (int)PropertiesEnum.UmMinusAHK;
        }
    }
}
