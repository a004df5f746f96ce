/* Cockpit (Version 1.0.0.1000) Properties constant generator */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;

    /// <summary>
    /// Properties of AnlInventarsummenAA type. 
    /// Use the provided struct to access properties by various means.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public struct AnlInventarsummenAAConstants
    {
        public const string TypeName = "AnlInventarsummenAA";
    
        /// <summary>
        /// Gets the property name from the given property index.
        /// <param name="propertyIndex">Index of the property.</param>
        /// <returns>Property name, or null for an unknown index.</returns>
        /// </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return "MdtId";
                case PropertiesInt.Bereich:
                    return "Bereich";
                case PropertiesInt.WgId:
                    return "WgId";
                case PropertiesInt.GueltigAb:
                    return "GueltigAb";
                case PropertiesInt.InvSuTyp:
                    return "InvSuTyp";
                case PropertiesInt.AhkAbzId:
                    return "AhkAbzId";
                case PropertiesInt.WjId:
                    return "WjId";
                case PropertiesInt.GueltigBis:
                    return "GueltigBis";
                case PropertiesInt.FilialNr:
                    return "FilialNr";
                case PropertiesInt.KontoNr:
                    return "KontoNr";
                case PropertiesInt.KstNr:
                    return "KstNr";
                case PropertiesInt.KtrNr:
                    return "KtrNr";
                case PropertiesInt.AAbgangAhk:
                    return "AAbgangAhk";
                case PropertiesInt.AAbgangAufl:
                    return "AAbgangAufl";
                case PropertiesInt.AAbgangSopo:
                    return "AAbgangSopo";
                case PropertiesInt.AAufloesung:
                    return "AAufloesung";
                case PropertiesInt.AStandWjBegAhk:
                    return "AStandWjBegAhk";
                case PropertiesInt.AStandWjBegAufl:
                    return "AStandWjBegAufl";
                case PropertiesInt.AStandWjBegSopo:
                    return "AStandWjBegSopo";
                case PropertiesInt.AStandWjEndAhk:
                    return "AStandWjEndAhk";
                case PropertiesInt.AStandWjEndAufl:
                    return "AStandWjEndAufl";
                case PropertiesInt.AStandWjEndSopo:
                    return "AStandWjEndSopo";
                case PropertiesInt.AUmbuKontoMinusAhk:
                    return "AUmbuKontoMinusAhk";
                case PropertiesInt.AUmbuKontoPlusAhk:
                    return "AUmbuKontoPlusAhk";
                case PropertiesInt.AUmbuMinusAhk:
                    return "AUmbuMinusAhk";
                case PropertiesInt.AUmbuMinusAufl:
                    return "AUmbuMinusAufl";
                case PropertiesInt.AUmbuMinusSopo:
                    return "AUmbuMinusSopo";
                case PropertiesInt.AUmbuPlusAhk:
                    return "AUmbuPlusAhk";
                case PropertiesInt.AUmbuPlusAufl:
                    return "AUmbuPlusAufl";
                case PropertiesInt.AUmbuPlusSopo:
                    return "AUmbuPlusSopo";
                case PropertiesInt.AZugangAhk:
                    return "AZugangAhk";
                case PropertiesInt.AZugangSopo:
                    return "AZugangSopo";
                case PropertiesInt.AZuschrAhk:
                    return "AZuschrAhk";
                case PropertiesInt.AZuschrAufl:
                    return "AZuschrAufl";
                case PropertiesInt.AZuschrSopo:
                    return "AZuschrSopo";
                case PropertiesInt.AKostXPlusAhk:
                    return "AKostXPlusAhk";
                case PropertiesInt.AKostXPlusAufl:
                    return "AKostXPlusAufl";
                case PropertiesInt.AKostXPlusSopo:
                    return "AKostXPlusSopo";
                case PropertiesInt.AKostXMinusAhk:
                    return "AKostXMinusAhk";
                case PropertiesInt.AKostXMinusAufl:
                    return "AKostXMinusAufl";
                case PropertiesInt.AKostXMinusSopo:
                    return "AKostXMinusSopo";
                case PropertiesInt.AAufloesungBilMoG:
                    return "AAufloesungBilMoG";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the property index by its property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>Returns -1 if an unknown property name is provided.</returns>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "MdtId":
                    return 0;
                case "Bereich":
                    return 1;
                case "WgId":
                    return 2;
                case "GueltigAb":
                    return 3;
                case "InvSuTyp":
                    return 4;
                case "AhkAbzId":
                    return 5;
                case "WjId":
                    return 6;
                case "GueltigBis":
                    return 7;
                case "FilialNr":
                    return 8;
                case "KontoNr":
                    return 9;
                case "KstNr":
                    return 10;
                case "KtrNr":
                    return 11;
                case "AAbgangAhk":
                    return 12;
                case "AAbgangAufl":
                    return 13;
                case "AAbgangSopo":
                    return 14;
                case "AAufloesung":
                    return 15;
                case "AStandWjBegAhk":
                    return 16;
                case "AStandWjBegAufl":
                    return 17;
                case "AStandWjBegSopo":
                    return 18;
                case "AStandWjEndAhk":
                    return 19;
                case "AStandWjEndAufl":
                    return 20;
                case "AStandWjEndSopo":
                    return 21;
                case "AUmbuKontoMinusAhk":
                    return 22;
                case "AUmbuKontoPlusAhk":
                    return 23;
                case "AUmbuMinusAhk":
                    return 24;
                case "AUmbuMinusAufl":
                    return 25;
                case "AUmbuMinusSopo":
                    return 26;
                case "AUmbuPlusAhk":
                    return 27;
                case "AUmbuPlusAufl":
                    return 28;
                case "AUmbuPlusSopo":
                    return 29;
                case "AZugangAhk":
                    return 30;
                case "AZugangSopo":
                    return 31;
                case "AZuschrAhk":
                    return 32;
                case "AZuschrAufl":
                    return 33;
                case "AZuschrSopo":
                    return 34;
                case "AKostXPlusAhk":
                    return 35;
                case "AKostXPlusAufl":
                    return 36;
                case "AKostXPlusSopo":
                    return 37;
                case "AKostXMinusAhk":
                    return 38;
                case "AKostXMinusAufl":
                    return 39;
                case "AKostXMinusSopo":
                    return 40;
                case "AAufloesungBilMoG":
                    return 41;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Collection of all property names for this type.
        /// </summary>
        /// <example>For usage in constructs like <code> DalyProps = new string[] { AnlInventarsummenAAConstants.Properties.Name1,  ...}; </code>.</example>
        public struct Properties
        {
            /// <summary>MdtId</summary>
            public const string MdtId = "MdtId";
            /// <summary>Bereich</summary>
            public const string Bereich = "Bereich";
            /// <summary>WgId</summary>
            public const string WgId = "WgId";
            /// <summary>GueltigAb</summary>
            public const string GueltigAb = "GueltigAb";
            /// <summary>InvSuTyp</summary>
            public const string InvSuTyp = "InvSuTyp";
            /// <summary>AhkAbzId</summary>
            public const string AhkAbzId = "AhkAbzId";
            /// <summary>WjId</summary>
            public const string WjId = "WjId";
            /// <summary>GueltigBis</summary>
            public const string GueltigBis = "GueltigBis";
            /// <summary>FilialNr</summary>
            public const string FilialNr = "FilialNr";
            /// <summary>KontoNr</summary>
            public const string KontoNr = "KontoNr";
            /// <summary>KstNr</summary>
            public const string KstNr = "KstNr";
            /// <summary>KtrNr</summary>
            public const string KtrNr = "KtrNr";
            /// <summary>AAbgangAhk</summary>
            public const string AAbgangAhk = "AAbgangAhk";
            /// <summary>AAbgangAufl</summary>
            public const string AAbgangAufl = "AAbgangAufl";
            /// <summary>AAbgangSopo</summary>
            public const string AAbgangSopo = "AAbgangSopo";
            /// <summary>AAufloesung</summary>
            public const string AAufloesung = "AAufloesung";
            /// <summary>AStandWjBegAhk</summary>
            public const string AStandWjBegAhk = "AStandWjBegAhk";
            /// <summary>AStandWjBegAufl</summary>
            public const string AStandWjBegAufl = "AStandWjBegAufl";
            /// <summary>AStandWjBegSopo</summary>
            public const string AStandWjBegSopo = "AStandWjBegSopo";
            /// <summary>AStandWjEndAhk</summary>
            public const string AStandWjEndAhk = "AStandWjEndAhk";
            /// <summary>AStandWjEndAufl</summary>
            public const string AStandWjEndAufl = "AStandWjEndAufl";
            /// <summary>AStandWjEndSopo</summary>
            public const string AStandWjEndSopo = "AStandWjEndSopo";
            /// <summary>AUmbuKontoMinusAhk</summary>
            public const string AUmbuKontoMinusAhk = "AUmbuKontoMinusAhk";
            /// <summary>AUmbuKontoPlusAhk</summary>
            public const string AUmbuKontoPlusAhk = "AUmbuKontoPlusAhk";
            /// <summary>AUmbuMinusAhk</summary>
            public const string AUmbuMinusAhk = "AUmbuMinusAhk";
            /// <summary>AUmbuMinusAufl</summary>
            public const string AUmbuMinusAufl = "AUmbuMinusAufl";
            /// <summary>AUmbuMinusSopo</summary>
            public const string AUmbuMinusSopo = "AUmbuMinusSopo";
            /// <summary>AUmbuPlusAhk</summary>
            public const string AUmbuPlusAhk = "AUmbuPlusAhk";
            /// <summary>AUmbuPlusAufl</summary>
            public const string AUmbuPlusAufl = "AUmbuPlusAufl";
            /// <summary>AUmbuPlusSopo</summary>
            public const string AUmbuPlusSopo = "AUmbuPlusSopo";
            /// <summary>AZugangAhk</summary>
            public const string AZugangAhk = "AZugangAhk";
            /// <summary>AZugangSopo</summary>
            public const string AZugangSopo = "AZugangSopo";
            /// <summary>AZuschrAhk</summary>
            public const string AZuschrAhk = "AZuschrAhk";
            /// <summary>AZuschrAufl</summary>
            public const string AZuschrAufl = "AZuschrAufl";
            /// <summary>AZuschrSopo</summary>
            public const string AZuschrSopo = "AZuschrSopo";
            /// <summary>AKostXPlusAhk</summary>
            public const string AKostXPlusAhk = "AKostXPlusAhk";
            /// <summary>AKostXPlusAufl</summary>
            public const string AKostXPlusAufl = "AKostXPlusAufl";
            /// <summary>AKostXPlusSopo</summary>
            public const string AKostXPlusSopo = "AKostXPlusSopo";
            /// <summary>AKostXMinusAhk</summary>
            public const string AKostXMinusAhk = "AKostXMinusAhk";
            /// <summary>AKostXMinusAufl</summary>
            public const string AKostXMinusAufl = "AKostXMinusAufl";
            /// <summary>AKostXMinusSopo</summary>
            public const string AKostXMinusSopo = "AKostXMinusSopo";
            /// <summary>AAufloesungBilMoG</summary>
            public const string AAufloesungBilMoG = "AAufloesungBilMoG";
        }

        /// <summary>
        /// An enumeration for the properties that can be used to index over the properties by value.
        /// </summary>
        public enum PropertiesEnum
        {
            /// <summary>MdtId</summary>
            MdtId = 0 ,
            /// <summary>Bereich</summary>
            Bereich = 1 ,
            /// <summary>WgId</summary>
            WgId = 2 ,
            /// <summary>GueltigAb</summary>
            GueltigAb = 3 ,
            /// <summary>InvSuTyp</summary>
            InvSuTyp = 4 ,
            /// <summary>AhkAbzId</summary>
            AhkAbzId = 5 ,
            /// <summary>WjId</summary>
            WjId = 6 ,
            /// <summary>GueltigBis</summary>
            GueltigBis = 7 ,
            /// <summary>FilialNr</summary>
            FilialNr = 8 ,
            /// <summary>KontoNr</summary>
            KontoNr = 9 ,
            /// <summary>KstNr</summary>
            KstNr = 10 ,
            /// <summary>KtrNr</summary>
            KtrNr = 11 ,
            /// <summary>AAbgangAhk</summary>
            AAbgangAhk = 12 ,
            /// <summary>AAbgangAufl</summary>
            AAbgangAufl = 13 ,
            /// <summary>AAbgangSopo</summary>
            AAbgangSopo = 14 ,
            /// <summary>AAufloesung</summary>
            AAufloesung = 15 ,
            /// <summary>AStandWjBegAhk</summary>
            AStandWjBegAhk = 16 ,
            /// <summary>AStandWjBegAufl</summary>
            AStandWjBegAufl = 17 ,
            /// <summary>AStandWjBegSopo</summary>
            AStandWjBegSopo = 18 ,
            /// <summary>AStandWjEndAhk</summary>
            AStandWjEndAhk = 19 ,
            /// <summary>AStandWjEndAufl</summary>
            AStandWjEndAufl = 20 ,
            /// <summary>AStandWjEndSopo</summary>
            AStandWjEndSopo = 21 ,
            /// <summary>AUmbuKontoMinusAhk</summary>
            AUmbuKontoMinusAhk = 22 ,
            /// <summary>AUmbuKontoPlusAhk</summary>
            AUmbuKontoPlusAhk = 23 ,
            /// <summary>AUmbuMinusAhk</summary>
            AUmbuMinusAhk = 24 ,
            /// <summary>AUmbuMinusAufl</summary>
            AUmbuMinusAufl = 25 ,
            /// <summary>AUmbuMinusSopo</summary>
            AUmbuMinusSopo = 26 ,
            /// <summary>AUmbuPlusAhk</summary>
            AUmbuPlusAhk = 27 ,
            /// <summary>AUmbuPlusAufl</summary>
            AUmbuPlusAufl = 28 ,
            /// <summary>AUmbuPlusSopo</summary>
            AUmbuPlusSopo = 29 ,
            /// <summary>AZugangAhk</summary>
            AZugangAhk = 30 ,
            /// <summary>AZugangSopo</summary>
            AZugangSopo = 31 ,
            /// <summary>AZuschrAhk</summary>
            AZuschrAhk = 32 ,
            /// <summary>AZuschrAufl</summary>
            AZuschrAufl = 33 ,
            /// <summary>AZuschrSopo</summary>
            AZuschrSopo = 34 ,
            /// <summary>AKostXPlusAhk</summary>
            AKostXPlusAhk = 35 ,
            /// <summary>AKostXPlusAufl</summary>
            AKostXPlusAufl = 36 ,
            /// <summary>AKostXPlusSopo</summary>
            AKostXPlusSopo = 37 ,
            /// <summary>AKostXMinusAhk</summary>
            AKostXMinusAhk = 38 ,
            /// <summary>AKostXMinusAufl</summary>
            AKostXMinusAufl = 39 ,
            /// <summary>AKostXMinusSopo</summary>
            AKostXMinusSopo = 40 ,
            /// <summary>AAufloesungBilMoG</summary>
            AAufloesungBilMoG = 41 ,
        }

        /// <summary>
        /// Definitions of indexes of the properties within this type.
        /// </summary>
        public struct PropertiesInt
        {
            /// <summary>MdtId</summary>
            public const int MdtId = 0;
            /// <summary>Bereich</summary>
            public const int Bereich = 1;
            /// <summary>WgId</summary>
            public const int WgId = 2;
            /// <summary>GueltigAb</summary>
            public const int GueltigAb = 3;
            /// <summary>InvSuTyp</summary>
            public const int InvSuTyp = 4;
            /// <summary>AhkAbzId</summary>
            public const int AhkAbzId = 5;
            /// <summary>WjId</summary>
            public const int WjId = 6;
            /// <summary>GueltigBis</summary>
            public const int GueltigBis = 7;
            /// <summary>FilialNr</summary>
            public const int FilialNr = 8;
            /// <summary>KontoNr</summary>
            public const int KontoNr = 9;
            /// <summary>KstNr</summary>
            public const int KstNr = 10;
            /// <summary>KtrNr</summary>
            public const int KtrNr = 11;
            /// <summary>AAbgangAhk</summary>
            public const int AAbgangAhk = 12;
            /// <summary>AAbgangAufl</summary>
            public const int AAbgangAufl = 13;
            /// <summary>AAbgangSopo</summary>
            public const int AAbgangSopo = 14;
            /// <summary>AAufloesung</summary>
            public const int AAufloesung = 15;
            /// <summary>AStandWjBegAhk</summary>
            public const int AStandWjBegAhk = 16;
            /// <summary>AStandWjBegAufl</summary>
            public const int AStandWjBegAufl = 17;
            /// <summary>AStandWjBegSopo</summary>
            public const int AStandWjBegSopo = 18;
            /// <summary>AStandWjEndAhk</summary>
            public const int AStandWjEndAhk = 19;
            /// <summary>AStandWjEndAufl</summary>
            public const int AStandWjEndAufl = 20;
            /// <summary>AStandWjEndSopo</summary>
            public const int AStandWjEndSopo = 21;
            /// <summary>AUmbuKontoMinusAhk</summary>
            public const int AUmbuKontoMinusAhk = 22;
            /// <summary>AUmbuKontoPlusAhk</summary>
            public const int AUmbuKontoPlusAhk = 23;
            /// <summary>AUmbuMinusAhk</summary>
            public const int AUmbuMinusAhk = 24;
            /// <summary>AUmbuMinusAufl</summary>
            public const int AUmbuMinusAufl = 25;
            /// <summary>AUmbuMinusSopo</summary>
            public const int AUmbuMinusSopo = 26;
            /// <summary>AUmbuPlusAhk</summary>
            public const int AUmbuPlusAhk = 27;
            /// <summary>AUmbuPlusAufl</summary>
            public const int AUmbuPlusAufl = 28;
            /// <summary>AUmbuPlusSopo</summary>
            public const int AUmbuPlusSopo = 29;
            /// <summary>AZugangAhk</summary>
            public const int AZugangAhk = 30;
            /// <summary>AZugangSopo</summary>
            public const int AZugangSopo = 31;
            /// <summary>AZuschrAhk</summary>
            public const int AZuschrAhk = 32;
            /// <summary>AZuschrAufl</summary>
            public const int AZuschrAufl = 33;
            /// <summary>AZuschrSopo</summary>
            public const int AZuschrSopo = 34;
            /// <summary>AKostXPlusAhk</summary>
            public const int AKostXPlusAhk = 35;
            /// <summary>AKostXPlusAufl</summary>
            public const int AKostXPlusAufl = 36;
            /// <summary>AKostXPlusSopo</summary>
            public const int AKostXPlusSopo = 37;
            /// <summary>AKostXMinusAhk</summary>
            public const int AKostXMinusAhk = 38;
            /// <summary>AKostXMinusAufl</summary>
            public const int AKostXMinusAufl = 39;
            /// <summary>AKostXMinusSopo</summary>
            public const int AKostXMinusSopo = 40;
            /// <summary>AAufloesungBilMoG</summary>
            public const int AAufloesungBilMoG = 41;
        }
    }
}
