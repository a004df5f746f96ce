/*
 * Maps each field of the AnlInventarsummenPBV record between its string name in Properties, a
 * PropertiesEnum member and a PropertiesInt position, numbered 0 to 37. It follows the same scheme
 * as AnlInventarSummenKonsTempConstants: NameFromIndex switches on literal numbers, and
 * IndexFromName switches on the Properties strings. Fields that appear in both types have
 * different positions, so a position from one type must never be used with the other. The four
 * lists here are kept aligned only by hand.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Marks the struct as generated code for analysis tools and has no effect on the lookups at
    /// run time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlInventarsummenPBVConstants
    {
        /// <summary>
        /// Keep this exactly as written, including the lowercase s in summen, because a string
        /// constant carries no link to the struct's own name.
        /// </summary>
        public const string TypeName = "AnlInventarsummenPBV";

        /// <summary>
        /// Maps positions 0 to 37 to field names through literal case labels that must match
        /// PropertiesInt. For example, 0 yields "MdtId", whereas the same name sits at 2 in
        /// AnlInventarSummenKonsTempConstants. Anything outside the range returns null.
        /// </summary>
        public static string NameFromIndex( int propertyIndex )
        {
            // Duplicate case numbers would not compile, but nothing checks these literals against
            // PropertiesInt.
            switch ( propertyIndex )
            {
                case 0:
                    return Properties.MdtId;

                case 1:
                    return Properties.Bereich;

                case 2:
                    return Properties.WgId;

                case 3:
                    return Properties.GueltigAb;

                case 4:
                    return Properties.InvSuTyp;

                // FoerderId exists only in this type and occupies position 5. As a result, WjId
                // lands at 6 here and at 9 in the Kons type, and GueltigBis lands at 7 rather than
                // 8.
                case 5:
                    return Properties.FoerderId;

                case 6:
                    return Properties.WjId;

                // GueltigBis comes after WjId here, the reverse of the Kons type's order.
                // Positions must be taken from this struct alone.
                case 7:
                    return Properties.GueltigBis;

                case 8:
                    return Properties.FilialNr;

                case 9:
                    return Properties.KontoNr;

                case 10:
                    return Properties.KstNr;

                case 11:
                    return Properties.KtrNr;

                case 12:
                    return Properties.FAbschrZg;

                case 13:
                    return Properties.FAbschrUmPlus;

                case 14:
                    return Properties.FAbschrUmMinus;

                case 15:
                    return Properties.FAbschrZs;

                case 16:
                    return Properties.FAbschrAg;

                case 17:
                    return Properties.FAbschrEB;

                case 18:
                    return Properties.FBwAB;

                case 19:
                    return Properties.FBwEB;

                case 20:
                    return Properties.FAbschrInd;

                case 21:
                    return Properties.FNd;

                case 22:
                    return Properties.FAB;

                case 23:
                    return Properties.FZugang;

                case 24:
                    return Properties.FUmbuPlus;

                case 25:
                    return Properties.FUmbuMinus;

                case 26:
                    return Properties.FAbgang;

                case 27:
                    return Properties.FEB;

                case 28:
                    return Properties.FAbschrAB;

                case 29:
                    return Properties.FProz;

                case 30:
                    return Properties.FAbschrZsSumme;

                case 31:
                    return Properties.FAbschrZgSumme;

                case 32:
                    return Properties.FZugangSumme;

                case 33:
                    return Properties.FlagIfbStpfl;

                case 34:
                    return Properties.FKostXPlusAhk;

                case 35:
                    return Properties.FKostXPlusAbschr;

                case 36:
                    return Properties.FKostXMinusAhk;

                case 37:
                    // 37 is the highest position, so the field count is 38.
                    return Properties.FKostXMinusAbschr;
            }

            // Reached for every number without a case, such as -1 or 38, so callers must test for
            // null.
            return null;
        }

        /// <summary>
        /// Returns a name's position, the inverse of NameFromIndex: IndexFromName("FoerderId")
        /// gives 5, and NameFromIndex(5) gives "FoerderId". Names unknown to this type, such as
        /// "KonsWjId" from the Kons type, return -1.
        /// </summary>
        public static int IndexFromName( string propertyName )
        {
            // Matching is ordinal and case-sensitive, and a null name returns -1 instead of
            // throwing.
            switch ( propertyName )
            {
                // Labels and results both come from the nested constants, so this direction
                // depends only on Properties and PropertiesInt agreeing.
                case Properties.MdtId:
                    return PropertiesInt.MdtId;

                case Properties.Bereich:
                    return PropertiesInt.Bereich;

                case Properties.WgId:
                    return PropertiesInt.WgId;

                case Properties.GueltigAb:
                    return PropertiesInt.GueltigAb;

                case Properties.InvSuTyp:
                    return PropertiesInt.InvSuTyp;

                case Properties.FoerderId:
                    return PropertiesInt.FoerderId;

                case Properties.WjId:
                    return PropertiesInt.WjId;

                case Properties.GueltigBis:
                    return PropertiesInt.GueltigBis;

                case Properties.FilialNr:
                    return PropertiesInt.FilialNr;

                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;

                case Properties.KstNr:
                    return PropertiesInt.KstNr;

                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;

                case Properties.FAbschrZg:
                    return PropertiesInt.FAbschrZg;

                case Properties.FAbschrUmPlus:
                    return PropertiesInt.FAbschrUmPlus;

                case Properties.FAbschrUmMinus:
                    return PropertiesInt.FAbschrUmMinus;

                case Properties.FAbschrZs:
                    return PropertiesInt.FAbschrZs;

                case Properties.FAbschrAg:
                    return PropertiesInt.FAbschrAg;

                case Properties.FAbschrEB:
                    return PropertiesInt.FAbschrEB;

                case Properties.FBwAB:
                    return PropertiesInt.FBwAB;

                case Properties.FBwEB:
                    return PropertiesInt.FBwEB;

                case Properties.FAbschrInd:
                    return PropertiesInt.FAbschrInd;

                case Properties.FNd:
                    return PropertiesInt.FNd;

                case Properties.FAB:
                    return PropertiesInt.FAB;

                case Properties.FZugang:
                    return PropertiesInt.FZugang;

                case Properties.FUmbuPlus:
                    return PropertiesInt.FUmbuPlus;

                case Properties.FUmbuMinus:
                    return PropertiesInt.FUmbuMinus;

                case Properties.FAbgang:
                    return PropertiesInt.FAbgang;

                case Properties.FEB:
                    return PropertiesInt.FEB;

                case Properties.FAbschrAB:
                    return PropertiesInt.FAbschrAB;

                case Properties.FProz:
                    return PropertiesInt.FProz;

                case Properties.FAbschrZsSumme:
                    return PropertiesInt.FAbschrZsSumme;

                case Properties.FAbschrZgSumme:
                    return PropertiesInt.FAbschrZgSumme;

                case Properties.FZugangSumme:
                    return PropertiesInt.FZugangSumme;

                case Properties.FlagIfbStpfl:
                    return PropertiesInt.FlagIfbStpfl;

                case Properties.FKostXPlusAhk:
                    return PropertiesInt.FKostXPlusAhk;

                case Properties.FKostXPlusAbschr:
                    return PropertiesInt.FKostXPlusAbschr;

                case Properties.FKostXMinusAhk:
                    return PropertiesInt.FKostXMinusAhk;

                case Properties.FKostXMinusAbschr:
                    return PropertiesInt.FKostXMinusAbschr;
            }
            // -1 lies outside the 0-based positions, so it cannot be mistaken for a field.
            return -1;
        }


        /// <summary>
        /// One const string per field, each equal to its own identifier. The values must be
        /// constants because they serve as case labels in IndexFromName.
        /// </summary>
        public struct Properties
        {
            public const string MdtId = "MdtId";

            public const string Bereich = "Bereich";

            public const string WgId = "WgId";

            public const string GueltigAb = "GueltigAb";

            public const string InvSuTyp = "InvSuTyp";

            public const string FoerderId = "FoerderId";

            public const string WjId = "WjId";

            public const string GueltigBis = "GueltigBis";

            public const string FilialNr = "FilialNr";

            public const string KontoNr = "KontoNr";

            public const string KstNr = "KstNr";

            public const string KtrNr = "KtrNr";

            public const string FAbschrZg = "FAbschrZg";

            public const string FAbschrUmPlus = "FAbschrUmPlus";

            public const string FAbschrUmMinus = "FAbschrUmMinus";

            public const string FAbschrZs = "FAbschrZs";

            public const string FAbschrAg = "FAbschrAg";

            public const string FAbschrEB = "FAbschrEB";

            public const string FBwAB = "FBwAB";

            public const string FBwEB = "FBwEB";

            public const string FAbschrInd = "FAbschrInd";

            public const string FNd = "FNd";

            public const string FAB = "FAB";

            public const string FZugang = "FZugang";

            public const string FUmbuPlus = "FUmbuPlus";

            public const string FUmbuMinus = "FUmbuMinus";

            public const string FAbgang = "FAbgang";

            public const string FEB = "FEB";

            public const string FAbschrAB = "FAbschrAB";

            public const string FProz = "FProz";

            public const string FAbschrZsSumme = "FAbschrZsSumme";

            public const string FAbschrZgSumme = "FAbschrZgSumme";

            public const string FZugangSumme = "FZugangSumme";

            public const string FlagIfbStpfl = "FlagIfbStpfl";

            public const string FKostXPlusAhk = "FKostXPlusAhk";

            public const string FKostXPlusAbschr = "FKostXPlusAbschr";

            public const string FKostXMinusAhk = "FKostXMinusAhk";

            public const string FKostXMinusAbschr = "FKostXMinusAbschr";
        }

        /// <summary>
        /// Uses the same numbers as PropertiesInt, so (int)PropertiesEnum.FProz is 29, and ToString
        /// on a member returns the matching Properties string. A cast from an out-of-range int
        /// still succeeds.
        /// </summary>
        public enum PropertiesEnum { MdtId = 0, Bereich = 1, WgId = 2, GueltigAb = 3, InvSuTyp = 4, FoerderId = 5, WjId = 6, GueltigBis = 7, FilialNr = 8, KontoNr = 9, KstNr = 10, KtrNr = 11, FAbschrZg = 12, FAbschrUmPlus = 13, FAbschrUmMinus = 14, FAbschrZs = 15, FAbschrAg = 16, FAbschrEB = 17, FBwAB = 18, FBwEB = 19, FAbschrInd = 20, FNd = 21, FAB = 22, FZugang = 23, FUmbuPlus = 24, FUmbuMinus = 25, FAbgang = 26, FEB = 27, FAbschrAB = 28, FProz = 29, FAbschrZsSumme = 30, FAbschrZgSumme = 31, FZugangSumme = 32, FlagIfbStpfl = 33, FKostXPlusAhk = 34, FKostXPlusAbschr = 35, FKostXMinusAhk = 36, FKostXMinusAbschr = 37 }

        /// <summary>
        /// Positions returned by IndexFromName. They are dense from 0 to 37 and compiled into
        /// callers as constants.
        /// </summary>
        public struct PropertiesInt
        {
            public const int MdtId = 0;

            public const int Bereich = 1;

            public const int WgId = 2;

            public const int GueltigAb = 3;

            public const int InvSuTyp = 4;

            public const int FoerderId = 5;

            public const int WjId = 6;

            public const int GueltigBis = 7;

            public const int FilialNr = 8;

            public const int KontoNr = 9;

            public const int KstNr = 10;

            public const int KtrNr = 11;

            public const int FAbschrZg = 12;

            public const int FAbschrUmPlus = 13;

            public const int FAbschrUmMinus = 14;

            public const int FAbschrZs = 15;

            public const int FAbschrAg = 16;

            public const int FAbschrEB = 17;

            public const int FBwAB = 18;

            public const int FBwEB = 19;

            public const int FAbschrInd = 20;

            public const int FNd = 21;

            public const int FAB = 22;

            public const int FZugang = 23;

            public const int FUmbuPlus = 24;

            public const int FUmbuMinus = 25;

            public const int FAbgang = 26;

            public const int FEB = 27;

            public const int FAbschrAB = 28;

            public const int FProz = 29;

            public const int FAbschrZsSumme = 30;

            public const int FAbschrZgSumme = 31;

            public const int FZugangSumme = 32;

            public const int FlagIfbStpfl = 33;

            public const int FKostXPlusAhk = 34;

            public const int FKostXPlusAbschr = 35;

            public const int FKostXMinusAhk = 36;

            /// <summary>
            /// The last field; its value plus one gives the field count of 38.
            /// </summary>
            public const int FKostXMinusAbschr = 37;
        }
    }
}
