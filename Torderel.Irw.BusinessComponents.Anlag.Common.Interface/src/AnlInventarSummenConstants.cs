/* Cockpit (Version 1.0.0.1000) Properties constant generator */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;

    /// <summary>
    /// Properties of AnlInventarSummen type. 
    /// Use the provided struct to access properties by various means.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public struct AnlInventarSummenConstants
    {
        public const string TypeName = "AnlInventarSummen";
    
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
                case PropertiesInt.GueltigBis:
                    return "GueltigBis";
                case PropertiesInt.WjId:
                    return "WjId";
                case PropertiesInt.FilialNr:
                    return "FilialNr";
                case PropertiesInt.KontoNr:
                    return "KontoNr";
                case PropertiesInt.KstNr:
                    return "KstNr";
                case PropertiesInt.KtrNr:
                    return "KtrNr";
                case PropertiesInt.GesRestNd:
                    return "GesRestNd";
                case PropertiesInt.AbgangAbschr:
                    return "AbgangAbschr";
                case PropertiesInt.StandWjBegAhk:
                    return "StandWjBegAhk";
                case PropertiesInt.AbgangAhk:
                    return "AbgangAhk";
                case PropertiesInt.ZugangAhk:
                    return "ZugangAhk";
                case PropertiesInt.UmbuchungPlusAhk:
                    return "UmbuchungPlusAhk";
                case PropertiesInt.UmbuchungMinusAhk:
                    return "UmbuchungMinusAhk";
                case PropertiesInt.StandWjEndAhk:
                    return "StandWjEndAhk";
                case PropertiesInt.StandWjBegAbschr:
                    return "StandWjBegAbschr";
                case PropertiesInt.ZugangAbschr:
                    return "ZugangAbschr";
                case PropertiesInt.ZugangAbschrTeilwert:
                    return "ZugangAbschrTeilwert";
                case PropertiesInt.ZugangSoPo:
                    return "ZugangSoPo";
                case PropertiesInt.ZugangAbschrAhkAbzug:
                    return "ZugangAbschrAhkAbzug";
                case PropertiesInt.ZugangAbschrSumme:
                    return "ZugangAbschrSumme";
                case PropertiesInt.UmbuchungPlusAbschr:
                    return "UmbuchungPlusAbschr";
                case PropertiesInt.UmbuchungMinusAbschr:
                    return "UmbuchungMinusAbschr";
                case PropertiesInt.ZuschreibungAbschr:
                    return "ZuschreibungAbschr";
                case PropertiesInt.StandWjEndAbschr:
                    return "StandWjEndAbschr";
                case PropertiesInt.StandWjBegBW:
                    return "StandWjBegBW";
                case PropertiesInt.ZugangBW:
                    return "ZugangBW";
                case PropertiesInt.AbgangBW:
                    return "AbgangBW";
                case PropertiesInt.UmbuchungPlusBW:
                    return "UmbuchungPlusBW";
                case PropertiesInt.UmbuchungMinusBW:
                    return "UmbuchungMinusBW";
                case PropertiesInt.AbschreibungBW:
                    return "AbschreibungBW";
                case PropertiesInt.AbschreibungBWTeilwert:
                    return "AbschreibungBWTeilwert";
                case PropertiesInt.AbschreibungBWSumme:
                    return "AbschreibungBWSumme";
                case PropertiesInt.ZuschreibungBW:
                    return "ZuschreibungBW";
                case PropertiesInt.StandWjBegSoPo:
                    return "StandWjBegSoPo";
                case PropertiesInt.ZugangAbschrSoAfa:
                    return "ZugangAbschrSoAfa";
                case PropertiesInt.AbgangSoPo:
                    return "AbgangSoPo";
                case PropertiesInt.UmbuchungPlusSoPo:
                    return "UmbuchungPlusSoPo";
                case PropertiesInt.UmbuchungMinusSoPo:
                    return "UmbuchungMinusSoPo";
                case PropertiesInt.AbschreibungSoPoAufl:
                    return "AbschreibungSoPoAufl";
                case PropertiesInt.ZuschreibungSoPo:
                    return "ZuschreibungSoPo";
                case PropertiesInt.StandWjEndSoPo:
                    return "StandWjEndSoPo";
                case PropertiesInt.StandWjEndBW:
                    return "StandWjEndBW";
                case PropertiesInt.AfaRestProz:
                    return "AfaRestProz";
                case PropertiesInt.AbschreibungBWSoAfa:
                    return "AbschreibungBWSoAfa";
                case PropertiesInt.ZugangSoPoSumme:
                    return "ZugangSoPoSumme";
                case PropertiesInt.UmbuchKontoPlusAhk:
                    return "UmbuchKontoPlusAhk";
                case PropertiesInt.UmbuchKontoPlusBw:
                    return "UmbuchKontoPlusBw";
                case PropertiesInt.UmbuchKontoMinusAhk:
                    return "UmbuchKontoMinusAhk";
                case PropertiesInt.UmbuchKontoMinusBw:
                    return "UmbuchKontoMinusBw";
                case PropertiesInt.DatumBisAnzeige:
                    return "DatumBisAnzeige";
                case PropertiesInt.SimAnzeige:
                    return "SimAnzeige";
                case PropertiesInt.ZuschreibungAhk:
                    return "ZuschreibungAhk";
                case PropertiesInt.ZuschreibungNAAbschr:
                    return "ZuschreibungNAAbschr";
                case PropertiesInt.ZuschreibungNAAhk:
                    return "ZuschreibungNAAhk";
                case PropertiesInt.ZuschreibungNABw:
                    return "ZuschreibungNABw";
                case PropertiesInt.ZuschreibungNASoPo:
                    return "ZuschreibungNASoPo";
                case PropertiesInt.ZugangAhkSumme:
                    return "ZugangAhkSumme";
                case PropertiesInt.KumulierteAbschr:
                    return "KumulierteAbschr";
                case PropertiesInt.ZuschrAhkSumme:
                    return "ZuschrAhkSumme";
                case PropertiesInt.ZuschrBwSumme:
                    return "ZuschrBwSumme";
                case PropertiesInt.ZuschrSopoSumme:
                    return "ZuschrSopoSumme";
                case PropertiesInt.ZuschrAbschrSumme:
                    return "ZuschrAbschrSumme";
                case PropertiesInt.ZugAbschrKum:
                    return "ZugAbschrKum";
                case PropertiesInt.ZugAbschrSumKum:
                    return "ZugAbschrSumKum";
                case PropertiesInt.KalkZinsBetrag:
                    return "KalkZinsBetrag";
                case PropertiesInt.KalkZins:
                    return "KalkZins";
                case PropertiesInt.KostXPlusAhk:
                    return "KostXPlusAhk";
                case PropertiesInt.KostXPlusAbschreibung:
                    return "KostXPlusAbschreibung";
                case PropertiesInt.KostXPlusBw:
                    return "KostXPlusBw";
                case PropertiesInt.KostXPlusSopo:
                    return "KostXPlusSopo";
                case PropertiesInt.KostXMinusAhk:
                    return "KostXMinusAhk";
                case PropertiesInt.KostXMinusAbschreibung:
                    return "KostXMinusAbschreibung";
                case PropertiesInt.KostXMinusBw:
                    return "KostXMinusBw";
                case PropertiesInt.KostXMinusSopo:
                    return "KostXMinusSopo";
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
                case "GueltigBis":
                    return 5;
                case "WjId":
                    return 6;
                case "FilialNr":
                    return 7;
                case "KontoNr":
                    return 8;
                case "KstNr":
                    return 9;
                case "KtrNr":
                    return 10;
                case "GesRestNd":
                    return 11;
                case "AbgangAbschr":
                    return 12;
                case "StandWjBegAhk":
                    return 13;
                case "AbgangAhk":
                    return 14;
                case "ZugangAhk":
                    return 15;
                case "UmbuchungPlusAhk":
                    return 16;
                case "UmbuchungMinusAhk":
                    return 17;
                case "StandWjEndAhk":
                    return 18;
                case "StandWjBegAbschr":
                    return 19;
                case "ZugangAbschr":
                    return 20;
                case "ZugangAbschrTeilwert":
                    return 21;
                case "ZugangSoPo":
                    return 22;
                case "ZugangAbschrAhkAbzug":
                    return 23;
                case "ZugangAbschrSumme":
                    return 24;
                case "UmbuchungPlusAbschr":
                    return 25;
                case "UmbuchungMinusAbschr":
                    return 26;
                case "ZuschreibungAbschr":
                    return 27;
                case "StandWjEndAbschr":
                    return 28;
                case "StandWjBegBW":
                    return 29;
                case "ZugangBW":
                    return 30;
                case "AbgangBW":
                    return 31;
                case "UmbuchungPlusBW":
                    return 32;
                case "UmbuchungMinusBW":
                    return 33;
                case "AbschreibungBW":
                    return 34;
                case "AbschreibungBWTeilwert":
                    return 35;
                case "AbschreibungBWSumme":
                    return 36;
                case "ZuschreibungBW":
                    return 37;
                case "StandWjBegSoPo":
                    return 38;
                case "ZugangAbschrSoAfa":
                    return 39;
                case "AbgangSoPo":
                    return 40;
                case "UmbuchungPlusSoPo":
                    return 41;
                case "UmbuchungMinusSoPo":
                    return 42;
                case "AbschreibungSoPoAufl":
                    return 43;
                case "ZuschreibungSoPo":
                    return 44;
                case "StandWjEndSoPo":
                    return 45;
                case "StandWjEndBW":
                    return 46;
                case "AfaRestProz":
                    return 47;
                case "AbschreibungBWSoAfa":
                    return 48;
                case "ZugangSoPoSumme":
                    return 49;
                case "UmbuchKontoPlusAhk":
                    return 50;
                case "UmbuchKontoPlusBw":
                    return 51;
                case "UmbuchKontoMinusAhk":
                    return 52;
                case "UmbuchKontoMinusBw":
                    return 53;
                case "DatumBisAnzeige":
                    return 54;
                case "SimAnzeige":
                    return 55;
                case "ZuschreibungAhk":
                    return 56;
                case "ZuschreibungNAAbschr":
                    return 57;
                case "ZuschreibungNAAhk":
                    return 58;
                case "ZuschreibungNABw":
                    return 59;
                case "ZuschreibungNASoPo":
                    return 60;
                case "ZugangAhkSumme":
                    return 61;
                case "KumulierteAbschr":
                    return 62;
                case "ZuschrAhkSumme":
                    return 63;
                case "ZuschrBwSumme":
                    return 64;
                case "ZuschrSopoSumme":
                    return 65;
                case "ZuschrAbschrSumme":
                    return 66;
                case "ZugAbschrKum":
                    return 67;
                case "ZugAbschrSumKum":
                    return 68;
                case "KalkZinsBetrag":
                    return 69;
                case "KalkZins":
                    return 70;
                case "KostXPlusAhk":
                    return 71;
                case "KostXPlusAbschreibung":
                    return 72;
                case "KostXPlusBw":
                    return 73;
                case "KostXPlusSopo":
                    return 74;
                case "KostXMinusAhk":
                    return 75;
                case "KostXMinusAbschreibung":
                    return 76;
                case "KostXMinusBw":
                    return 77;
                case "KostXMinusSopo":
                    return 78;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Collection of all property names for this type.
        /// </summary>
        /// <example>For usage in constructs like <code> DalyProps = new string[] { AnlInventarSummenConstants.Properties.Name1,  ...}; </code>.</example>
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
            /// <summary>GueltigBis</summary>
            public const string GueltigBis = "GueltigBis";
            /// <summary>WjId</summary>
            public const string WjId = "WjId";
            /// <summary>FilialNr</summary>
            public const string FilialNr = "FilialNr";
            /// <summary>KontoNr</summary>
            public const string KontoNr = "KontoNr";
            /// <summary>KstNr</summary>
            public const string KstNr = "KstNr";
            /// <summary>KtrNr</summary>
            public const string KtrNr = "KtrNr";
            /// <summary>GesRestNd</summary>
            public const string GesRestNd = "GesRestNd";
            /// <summary>AbgangAbschr</summary>
            public const string AbgangAbschr = "AbgangAbschr";
            /// <summary>StandWjBegAhk</summary>
            public const string StandWjBegAhk = "StandWjBegAhk";
            /// <summary>AbgangAhk</summary>
            public const string AbgangAhk = "AbgangAhk";
            /// <summary>ZugangAhk</summary>
            public const string ZugangAhk = "ZugangAhk";
            /// <summary>UmbuchungPlusAhk</summary>
            public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";
            /// <summary>UmbuchungMinusAhk</summary>
            public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";
            /// <summary>StandWjEndAhk</summary>
            public const string StandWjEndAhk = "StandWjEndAhk";
            /// <summary>StandWjBegAbschr</summary>
            public const string StandWjBegAbschr = "StandWjBegAbschr";
            /// <summary>ZugangAbschr</summary>
            public const string ZugangAbschr = "ZugangAbschr";
            /// <summary>ZugangAbschrTeilwert</summary>
            public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";
            /// <summary>ZugangSoPo</summary>
            public const string ZugangSoPo = "ZugangSoPo";
            /// <summary>ZugangAbschrAhkAbzug</summary>
            public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";
            /// <summary>ZugangAbschrSumme</summary>
            public const string ZugangAbschrSumme = "ZugangAbschrSumme";
            /// <summary>UmbuchungPlusAbschr</summary>
            public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";
            /// <summary>UmbuchungMinusAbschr</summary>
            public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";
            /// <summary>ZuschreibungAbschr</summary>
            public const string ZuschreibungAbschr = "ZuschreibungAbschr";
            /// <summary>StandWjEndAbschr</summary>
            public const string StandWjEndAbschr = "StandWjEndAbschr";
            /// <summary>StandWjBegBW</summary>
            public const string StandWjBegBW = "StandWjBegBW";
            /// <summary>ZugangBW</summary>
            public const string ZugangBW = "ZugangBW";
            /// <summary>AbgangBW</summary>
            public const string AbgangBW = "AbgangBW";
            /// <summary>UmbuchungPlusBW</summary>
            public const string UmbuchungPlusBW = "UmbuchungPlusBW";
            /// <summary>UmbuchungMinusBW</summary>
            public const string UmbuchungMinusBW = "UmbuchungMinusBW";
            /// <summary>AbschreibungBW</summary>
            public const string AbschreibungBW = "AbschreibungBW";
            /// <summary>AbschreibungBWTeilwert</summary>
            public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";
            /// <summary>AbschreibungBWSumme</summary>
            public const string AbschreibungBWSumme = "AbschreibungBWSumme";
            /// <summary>ZuschreibungBW</summary>
            public const string ZuschreibungBW = "ZuschreibungBW";
            /// <summary>StandWjBegSoPo</summary>
            public const string StandWjBegSoPo = "StandWjBegSoPo";
            /// <summary>ZugangAbschrSoAfa</summary>
            public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";
            /// <summary>AbgangSoPo</summary>
            public const string AbgangSoPo = "AbgangSoPo";
            /// <summary>UmbuchungPlusSoPo</summary>
            public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";
            /// <summary>UmbuchungMinusSoPo</summary>
            public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";
            /// <summary>AbschreibungSoPoAufl</summary>
            public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";
            /// <summary>ZuschreibungSoPo</summary>
            public const string ZuschreibungSoPo = "ZuschreibungSoPo";
            /// <summary>StandWjEndSoPo</summary>
            public const string StandWjEndSoPo = "StandWjEndSoPo";
            /// <summary>StandWjEndBW</summary>
            public const string StandWjEndBW = "StandWjEndBW";
            /// <summary>AfaRestProz</summary>
            public const string AfaRestProz = "AfaRestProz";
            /// <summary>AbschreibungBWSoAfa</summary>
            public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";
            /// <summary>ZugangSoPoSumme</summary>
            public const string ZugangSoPoSumme = "ZugangSoPoSumme";
            /// <summary>UmbuchKontoPlusAhk</summary>
            public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";
            /// <summary>UmbuchKontoPlusBw</summary>
            public const string UmbuchKontoPlusBw = "UmbuchKontoPlusBw";
            /// <summary>UmbuchKontoMinusAhk</summary>
            public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";
            /// <summary>UmbuchKontoMinusBw</summary>
            public const string UmbuchKontoMinusBw = "UmbuchKontoMinusBw";
            /// <summary>DatumBisAnzeige</summary>
            public const string DatumBisAnzeige = "DatumBisAnzeige";
            /// <summary>SimAnzeige</summary>
            public const string SimAnzeige = "SimAnzeige";
            /// <summary>ZuschreibungAhk</summary>
            public const string ZuschreibungAhk = "ZuschreibungAhk";
            /// <summary>ZuschreibungNAAbschr</summary>
            public const string ZuschreibungNAAbschr = "ZuschreibungNAAbschr";
            /// <summary>ZuschreibungNAAhk</summary>
            public const string ZuschreibungNAAhk = "ZuschreibungNAAhk";
            /// <summary>ZuschreibungNABw</summary>
            public const string ZuschreibungNABw = "ZuschreibungNABw";
            /// <summary>ZuschreibungNASoPo</summary>
            public const string ZuschreibungNASoPo = "ZuschreibungNASoPo";
            /// <summary>ZugangAhkSumme</summary>
            public const string ZugangAhkSumme = "ZugangAhkSumme";
            /// <summary>KumulierteAbschr</summary>
            public const string KumulierteAbschr = "KumulierteAbschr";
            /// <summary>ZuschrAhkSumme</summary>
            public const string ZuschrAhkSumme = "ZuschrAhkSumme";
            /// <summary>ZuschrBwSumme</summary>
            public const string ZuschrBwSumme = "ZuschrBwSumme";
            /// <summary>ZuschrSopoSumme</summary>
            public const string ZuschrSopoSumme = "ZuschrSopoSumme";
            /// <summary>ZuschrAbschrSumme</summary>
            public const string ZuschrAbschrSumme = "ZuschrAbschrSumme";
            /// <summary>ZugAbschrKum</summary>
            public const string ZugAbschrKum = "ZugAbschrKum";
            /// <summary>ZugAbschrSumKum</summary>
            public const string ZugAbschrSumKum = "ZugAbschrSumKum";
            /// <summary>KalkZinsBetrag</summary>
            public const string KalkZinsBetrag = "KalkZinsBetrag";
            /// <summary>KalkZins</summary>
            public const string KalkZins = "KalkZins";
            /// <summary>KostXPlusAhk</summary>
            public const string KostXPlusAhk = "KostXPlusAhk";
            /// <summary>KostXPlusAbschreibung</summary>
            public const string KostXPlusAbschreibung = "KostXPlusAbschreibung";
            /// <summary>KostXPlusBw</summary>
            public const string KostXPlusBw = "KostXPlusBw";
            /// <summary>KostXPlusSopo</summary>
            public const string KostXPlusSopo = "KostXPlusSopo";
            /// <summary>KostXMinusAhk</summary>
            public const string KostXMinusAhk = "KostXMinusAhk";
            /// <summary>KostXMinusAbschreibung</summary>
            public const string KostXMinusAbschreibung = "KostXMinusAbschreibung";
            /// <summary>KostXMinusBw</summary>
            public const string KostXMinusBw = "KostXMinusBw";
            /// <summary>KostXMinusSopo</summary>
            public const string KostXMinusSopo = "KostXMinusSopo";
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
            /// <summary>GueltigBis</summary>
            GueltigBis = 5 ,
            /// <summary>WjId</summary>
            WjId = 6 ,
            /// <summary>FilialNr</summary>
            FilialNr = 7 ,
            /// <summary>KontoNr</summary>
            KontoNr = 8 ,
            /// <summary>KstNr</summary>
            KstNr = 9 ,
            /// <summary>KtrNr</summary>
            KtrNr = 10 ,
            /// <summary>GesRestNd</summary>
            GesRestNd = 11 ,
            /// <summary>AbgangAbschr</summary>
            AbgangAbschr = 12 ,
            /// <summary>StandWjBegAhk</summary>
            StandWjBegAhk = 13 ,
            /// <summary>AbgangAhk</summary>
            AbgangAhk = 14 ,
            /// <summary>ZugangAhk</summary>
            ZugangAhk = 15 ,
            /// <summary>UmbuchungPlusAhk</summary>
            UmbuchungPlusAhk = 16 ,
            /// <summary>UmbuchungMinusAhk</summary>
            UmbuchungMinusAhk = 17 ,
            /// <summary>StandWjEndAhk</summary>
            StandWjEndAhk = 18 ,
            /// <summary>StandWjBegAbschr</summary>
            StandWjBegAbschr = 19 ,
            /// <summary>ZugangAbschr</summary>
            ZugangAbschr = 20 ,
            /// <summary>ZugangAbschrTeilwert</summary>
            ZugangAbschrTeilwert = 21 ,
            /// <summary>ZugangSoPo</summary>
            ZugangSoPo = 22 ,
            /// <summary>ZugangAbschrAhkAbzug</summary>
            ZugangAbschrAhkAbzug = 23 ,
            /// <summary>ZugangAbschrSumme</summary>
            ZugangAbschrSumme = 24 ,
            /// <summary>UmbuchungPlusAbschr</summary>
            UmbuchungPlusAbschr = 25 ,
            /// <summary>UmbuchungMinusAbschr</summary>
            UmbuchungMinusAbschr = 26 ,
            /// <summary>ZuschreibungAbschr</summary>
            ZuschreibungAbschr = 27 ,
            /// <summary>StandWjEndAbschr</summary>
            StandWjEndAbschr = 28 ,
            /// <summary>StandWjBegBW</summary>
            StandWjBegBW = 29 ,
            /// <summary>ZugangBW</summary>
            ZugangBW = 30 ,
            /// <summary>AbgangBW</summary>
            AbgangBW = 31 ,
            /// <summary>UmbuchungPlusBW</summary>
            UmbuchungPlusBW = 32 ,
            /// <summary>UmbuchungMinusBW</summary>
            UmbuchungMinusBW = 33 ,
            /// <summary>AbschreibungBW</summary>
            AbschreibungBW = 34 ,
            /// <summary>AbschreibungBWTeilwert</summary>
            AbschreibungBWTeilwert = 35 ,
            /// <summary>AbschreibungBWSumme</summary>
            AbschreibungBWSumme = 36 ,
            /// <summary>ZuschreibungBW</summary>
            ZuschreibungBW = 37 ,
            /// <summary>StandWjBegSoPo</summary>
            StandWjBegSoPo = 38 ,
            /// <summary>ZugangAbschrSoAfa</summary>
            ZugangAbschrSoAfa = 39 ,
            /// <summary>AbgangSoPo</summary>
            AbgangSoPo = 40 ,
            /// <summary>UmbuchungPlusSoPo</summary>
            UmbuchungPlusSoPo = 41 ,
            /// <summary>UmbuchungMinusSoPo</summary>
            UmbuchungMinusSoPo = 42 ,
            /// <summary>AbschreibungSoPoAufl</summary>
            AbschreibungSoPoAufl = 43 ,
            /// <summary>ZuschreibungSoPo</summary>
            ZuschreibungSoPo = 44 ,
            /// <summary>StandWjEndSoPo</summary>
            StandWjEndSoPo = 45 ,
            /// <summary>StandWjEndBW</summary>
            StandWjEndBW = 46 ,
            /// <summary>AfaRestProz</summary>
            AfaRestProz = 47 ,
            /// <summary>AbschreibungBWSoAfa</summary>
            AbschreibungBWSoAfa = 48 ,
            /// <summary>ZugangSoPoSumme</summary>
            ZugangSoPoSumme = 49 ,
            /// <summary>UmbuchKontoPlusAhk</summary>
            UmbuchKontoPlusAhk = 50 ,
            /// <summary>UmbuchKontoPlusBw</summary>
            UmbuchKontoPlusBw = 51 ,
            /// <summary>UmbuchKontoMinusAhk</summary>
            UmbuchKontoMinusAhk = 52 ,
            /// <summary>UmbuchKontoMinusBw</summary>
            UmbuchKontoMinusBw = 53 ,
            /// <summary>DatumBisAnzeige</summary>
            DatumBisAnzeige = 54 ,
            /// <summary>SimAnzeige</summary>
            SimAnzeige = 55 ,
            /// <summary>ZuschreibungAhk</summary>
            ZuschreibungAhk = 56 ,
            /// <summary>ZuschreibungNAAbschr</summary>
            ZuschreibungNAAbschr = 57 ,
            /// <summary>ZuschreibungNAAhk</summary>
            ZuschreibungNAAhk = 58 ,
            /// <summary>ZuschreibungNABw</summary>
            ZuschreibungNABw = 59 ,
            /// <summary>ZuschreibungNASoPo</summary>
            ZuschreibungNASoPo = 60 ,
            /// <summary>ZugangAhkSumme</summary>
            ZugangAhkSumme = 61 ,
            /// <summary>KumulierteAbschr</summary>
            KumulierteAbschr = 62 ,
            /// <summary>ZuschrAhkSumme</summary>
            ZuschrAhkSumme = 63 ,
            /// <summary>ZuschrBwSumme</summary>
            ZuschrBwSumme = 64 ,
            /// <summary>ZuschrSopoSumme</summary>
            ZuschrSopoSumme = 65 ,
            /// <summary>ZuschrAbschrSumme</summary>
            ZuschrAbschrSumme = 66 ,
            /// <summary>ZugAbschrKum</summary>
            ZugAbschrKum = 67 ,
            /// <summary>ZugAbschrSumKum</summary>
            ZugAbschrSumKum = 68 ,
            /// <summary>KalkZinsBetrag</summary>
            KalkZinsBetrag = 69 ,
            /// <summary>KalkZins</summary>
            KalkZins = 70 ,
            /// <summary>KostXPlusAhk</summary>
            KostXPlusAhk = 71 ,
            /// <summary>KostXPlusAbschreibung</summary>
            KostXPlusAbschreibung = 72 ,
            /// <summary>KostXPlusBw</summary>
            KostXPlusBw = 73 ,
            /// <summary>KostXPlusSopo</summary>
            KostXPlusSopo = 74 ,
            /// <summary>KostXMinusAhk</summary>
            KostXMinusAhk = 75 ,
            /// <summary>KostXMinusAbschreibung</summary>
            KostXMinusAbschreibung = 76 ,
            /// <summary>KostXMinusBw</summary>
            KostXMinusBw = 77 ,
            /// <summary>KostXMinusSopo</summary>
            KostXMinusSopo = 78 ,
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
            /// <summary>GueltigBis</summary>
            public const int GueltigBis = 5;
            /// <summary>WjId</summary>
            public const int WjId = 6;
            /// <summary>FilialNr</summary>
            public const int FilialNr = 7;
            /// <summary>KontoNr</summary>
            public const int KontoNr = 8;
            /// <summary>KstNr</summary>
            public const int KstNr = 9;
            /// <summary>KtrNr</summary>
            public const int KtrNr = 10;
            /// <summary>GesRestNd</summary>
            public const int GesRestNd = 11;
            /// <summary>AbgangAbschr</summary>
            public const int AbgangAbschr = 12;
            /// <summary>StandWjBegAhk</summary>
            public const int StandWjBegAhk = 13;
            /// <summary>AbgangAhk</summary>
            public const int AbgangAhk = 14;
            /// <summary>ZugangAhk</summary>
            public const int ZugangAhk = 15;
            /// <summary>UmbuchungPlusAhk</summary>
            public const int UmbuchungPlusAhk = 16;
            /// <summary>UmbuchungMinusAhk</summary>
            public const int UmbuchungMinusAhk = 17;
            /// <summary>StandWjEndAhk</summary>
            public const int StandWjEndAhk = 18;
            /// <summary>StandWjBegAbschr</summary>
            public const int StandWjBegAbschr = 19;
            /// <summary>ZugangAbschr</summary>
            public const int ZugangAbschr = 20;
            /// <summary>ZugangAbschrTeilwert</summary>
            public const int ZugangAbschrTeilwert = 21;
            /// <summary>ZugangSoPo</summary>
            public const int ZugangSoPo = 22;
            /// <summary>ZugangAbschrAhkAbzug</summary>
            public const int ZugangAbschrAhkAbzug = 23;
            /// <summary>ZugangAbschrSumme</summary>
            public const int ZugangAbschrSumme = 24;
            /// <summary>UmbuchungPlusAbschr</summary>
            public const int UmbuchungPlusAbschr = 25;
            /// <summary>UmbuchungMinusAbschr</summary>
            public const int UmbuchungMinusAbschr = 26;
            /// <summary>ZuschreibungAbschr</summary>
            public const int ZuschreibungAbschr = 27;
            /// <summary>StandWjEndAbschr</summary>
            public const int StandWjEndAbschr = 28;
            /// <summary>StandWjBegBW</summary>
            public const int StandWjBegBW = 29;
            /// <summary>ZugangBW</summary>
            public const int ZugangBW = 30;
            /// <summary>AbgangBW</summary>
            public const int AbgangBW = 31;
            /// <summary>UmbuchungPlusBW</summary>
            public const int UmbuchungPlusBW = 32;
            /// <summary>UmbuchungMinusBW</summary>
            public const int UmbuchungMinusBW = 33;
            /// <summary>AbschreibungBW</summary>
            public const int AbschreibungBW = 34;
            /// <summary>AbschreibungBWTeilwert</summary>
            public const int AbschreibungBWTeilwert = 35;
            /// <summary>AbschreibungBWSumme</summary>
            public const int AbschreibungBWSumme = 36;
            /// <summary>ZuschreibungBW</summary>
            public const int ZuschreibungBW = 37;
            /// <summary>StandWjBegSoPo</summary>
            public const int StandWjBegSoPo = 38;
            /// <summary>ZugangAbschrSoAfa</summary>
            public const int ZugangAbschrSoAfa = 39;
            /// <summary>AbgangSoPo</summary>
            public const int AbgangSoPo = 40;
            /// <summary>UmbuchungPlusSoPo</summary>
            public const int UmbuchungPlusSoPo = 41;
            /// <summary>UmbuchungMinusSoPo</summary>
            public const int UmbuchungMinusSoPo = 42;
            /// <summary>AbschreibungSoPoAufl</summary>
            public const int AbschreibungSoPoAufl = 43;
            /// <summary>ZuschreibungSoPo</summary>
            public const int ZuschreibungSoPo = 44;
            /// <summary>StandWjEndSoPo</summary>
            public const int StandWjEndSoPo = 45;
            /// <summary>StandWjEndBW</summary>
            public const int StandWjEndBW = 46;
            /// <summary>AfaRestProz</summary>
            public const int AfaRestProz = 47;
            /// <summary>AbschreibungBWSoAfa</summary>
            public const int AbschreibungBWSoAfa = 48;
            /// <summary>ZugangSoPoSumme</summary>
            public const int ZugangSoPoSumme = 49;
            /// <summary>UmbuchKontoPlusAhk</summary>
            public const int UmbuchKontoPlusAhk = 50;
            /// <summary>UmbuchKontoPlusBw</summary>
            public const int UmbuchKontoPlusBw = 51;
            /// <summary>UmbuchKontoMinusAhk</summary>
            public const int UmbuchKontoMinusAhk = 52;
            /// <summary>UmbuchKontoMinusBw</summary>
            public const int UmbuchKontoMinusBw = 53;
            /// <summary>DatumBisAnzeige</summary>
            public const int DatumBisAnzeige = 54;
            /// <summary>SimAnzeige</summary>
            public const int SimAnzeige = 55;
            /// <summary>ZuschreibungAhk</summary>
            public const int ZuschreibungAhk = 56;
            /// <summary>ZuschreibungNAAbschr</summary>
            public const int ZuschreibungNAAbschr = 57;
            /// <summary>ZuschreibungNAAhk</summary>
            public const int ZuschreibungNAAhk = 58;
            /// <summary>ZuschreibungNABw</summary>
            public const int ZuschreibungNABw = 59;
            /// <summary>ZuschreibungNASoPo</summary>
            public const int ZuschreibungNASoPo = 60;
            /// <summary>ZugangAhkSumme</summary>
            public const int ZugangAhkSumme = 61;
            /// <summary>KumulierteAbschr</summary>
            public const int KumulierteAbschr = 62;
            /// <summary>ZuschrAhkSumme</summary>
            public const int ZuschrAhkSumme = 63;
            /// <summary>ZuschrBwSumme</summary>
            public const int ZuschrBwSumme = 64;
            /// <summary>ZuschrSopoSumme</summary>
            public const int ZuschrSopoSumme = 65;
            /// <summary>ZuschrAbschrSumme</summary>
            public const int ZuschrAbschrSumme = 66;
            /// <summary>ZugAbschrKum</summary>
            public const int ZugAbschrKum = 67;
            /// <summary>ZugAbschrSumKum</summary>
            public const int ZugAbschrSumKum = 68;
            /// <summary>KalkZinsBetrag</summary>
            public const int KalkZinsBetrag = 69;
            /// <summary>KalkZins</summary>
            public const int KalkZins = 70;
            /// <summary>KostXPlusAhk</summary>
            public const int KostXPlusAhk = 71;
            /// <summary>KostXPlusAbschreibung</summary>
            public const int KostXPlusAbschreibung = 72;
            /// <summary>KostXPlusBw</summary>
            public const int KostXPlusBw = 73;
            /// <summary>KostXPlusSopo</summary>
            public const int KostXPlusSopo = 74;
            /// <summary>KostXMinusAhk</summary>
            public const int KostXMinusAhk = 75;
            /// <summary>KostXMinusAbschreibung</summary>
            public const int KostXMinusAbschreibung = 76;
            /// <summary>KostXMinusBw</summary>
            public const int KostXMinusBw = 77;
            /// <summary>KostXMinusSopo</summary>
            public const int KostXMinusSopo = 78;
        }
    }
}
