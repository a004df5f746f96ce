using System.CodeDom.Compiler; 

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    public struct AnlInventarsummenAATempConstants
    {
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string GueltigAb = "GueltigAb";
            public const string InvSuTyp = "InvSuTyp";
            public const string AhkAbzId = "AhkAbzId";
            public const string WjId = "WjId";
            public const string GueltigBis = "GueltigBis";
            public const string FilialNr = "FilialNr";
            public const string KontoNr = "KontoNr";
            public const string KstNr = "KstNr";
            public const string KtrNr = "KtrNr";
            public const string AAbgangAhk = "AAbgangAhk";
            public const string AAbgangAufl = "AAbgangAufl";
            public const string AAbgangSopo = "AAbgangSopo";
            public const string AAufloesung = "AAufloesung";
            public const string AStandWjBegAhk = "AStandWjBegAhk";
            public const string AStandWjBegAufl = "AStandWjBegAufl";
            public const string AStandWjBegSopo = "AStandWjBegSopo";
            public const string AStandWjEndAhk = "AStandWjEndAhk";
            public const string AStandWjEndAufl = "AStandWjEndAufl";
            public const string AStandWjEndSopo = "AStandWjEndSopo";
            public const string AUmbuKontoMinusAhk = "AUmbuKontoMinusAhk";
            public const string AUmbuKontoPlusAhk = "AUmbuKontoPlusAhk";
            public const string AUmbuMinusAhk = "AUmbuMinusAhk";
            public const string AUmbuMinusAufl = "AUmbuMinusAufl";
            public const string AUmbuMinusSopo = "AUmbuMinusSopo";
            public const string AUmbuPlusAhk = "AUmbuPlusAhk";
            public const string AUmbuPlusAufl = "AUmbuPlusAufl";
            public const string AUmbuPlusSopo = "AUmbuPlusSopo";
            public const string AZugangAhk = "AZugangAhk";
            public const string AZugangSopo = "AZugangSopo";
            public const string AZuschrAhk = "AZuschrAhk";
            public const string AZuschrAufl = "AZuschrAufl";
            public const string AZuschrSopo = "AZuschrSopo";
            public const string ConnectionId = "ConnectionId";
            public const string AKostXPlusAhk = "AKostXPlusAhk";
            public const string AKostXPlusAufl = "AKostXPlusAufl";
            public const string AKostXPlusSopo = "AKostXPlusSopo";
            public const string AKostXMinusAhk = "AKostXMinusAhk";
            public const string AKostXMinusAufl = "AKostXMinusAufl";
            public const string AKostXMinusSopo = "AKostXMinusSopo";
            public const string InstanzId = "InstanzId";
            public const string AAufloesungBilMoG = "AAufloesungBilMoG";
        }



        public enum PropertiesEnum
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            GueltigAb = 3,
            InvSuTyp = 4,
            AhkAbzId = 5,
            WjId = 6,
            GueltigBis = 7,
            FilialNr = 8,
            KontoNr = 9,
            KstNr = 10,
            KtrNr = 11,
            AAbgangAhk = 12,
            AAbgangAufl = 13,
            AAbgangSopo = 14,
            AAufloesung = 15,
            AStandWjBegAhk = 16,
            AStandWjBegAufl = 17,
            AStandWjBegSopo = 18,
            AStandWjEndAhk = 19,
            AStandWjEndAufl = 20,
            AStandWjEndSopo = 21,
            AUmbuKontoMinusAhk = 22,
            AUmbuKontoPlusAhk = 23,
            AUmbuMinusAhk = 24,
            AUmbuMinusAufl = 25,
            AUmbuMinusSopo = 26,
            AUmbuPlusAhk = 27,
            AUmbuPlusAufl = 28,
            AUmbuPlusSopo = 29,
            AZugangAhk = 30,
            AZugangSopo = 31,
            AZuschrAhk = 32,
            AZuschrAufl = 33,
            AZuschrSopo = 34,
            ConnectionId = 35,
            AKostXPlusAhk = 36,
            AKostXPlusAufl = 37,
            AKostXPlusSopo = 38,
            AKostXMinusAhk = 39,
            AKostXMinusAufl = 40,
            AKostXMinusSopo = 41,
            InstanzId = 42,
            AAufloesungBilMoG = 43,
        }



        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int GueltigAb = 3;
            public const int InvSuTyp = 4;
            public const int AhkAbzId = 5;
            public const int WjId = 6;
            public const int GueltigBis = 7;
            public const int FilialNr = 8;
            public const int KontoNr = 9;
            public const int KstNr = 10;
            public const int KtrNr = 11;
            public const int AAbgangAhk = 12;
            public const int AAbgangAufl = 13;
            public const int AAbgangSopo = 14;
            public const int AAufloesung = 15;
            public const int AStandWjBegAhk = 16;
            public const int AStandWjBegAufl = 17;
            public const int AStandWjBegSopo = 18;
            public const int AStandWjEndAhk = 19;
            public const int AStandWjEndAufl = 20;
            public const int AStandWjEndSopo = 21;
            public const int AUmbuKontoMinusAhk = 22;
            public const int AUmbuKontoPlusAhk = 23;
            public const int AUmbuMinusAhk = 24;
            public const int AUmbuMinusAufl = 25;
            public const int AUmbuMinusSopo = 26;
            public const int AUmbuPlusAhk = 27;
            public const int AUmbuPlusAufl = 28;
            public const int AUmbuPlusSopo = 29;
            public const int AZugangAhk = 30;
            public const int AZugangSopo = 31;
            public const int AZuschrAhk = 32;
            public const int AZuschrAufl = 33;
            public const int AZuschrSopo = 34;
            public const int ConnectionId = 35;
            public const int AKostXPlusAhk = 36;
            public const int AKostXPlusAufl = 37;
            public const int AKostXPlusSopo = 38;
            public const int AKostXMinusAhk = 39;
            public const int AKostXMinusAufl = 40;
            public const int AKostXMinusSopo = 41;
            public const int InstanzId = 42;
            public const int AAufloesungBilMoG = 43;
            
        }



        public const string TypeName = "AnlInventarsummenAATemp";

        public static string NameFromIndex(int propertyIndex)
        {
           
            switch ((PropertiesEnum)propertyIndex)
            {
                case PropertiesEnum.MdtId:
                    return Properties.MdtId;
                case PropertiesEnum.Bereich:
                    return Properties.Bereich;
                case PropertiesEnum.WgId:
                    return Properties.WgId;
                case PropertiesEnum.GueltigAb:
                    return Properties.GueltigAb;
                case PropertiesEnum.InvSuTyp:
                    return Properties.InvSuTyp;
                case PropertiesEnum.AhkAbzId:
                    return Properties.AhkAbzId;
                case PropertiesEnum.WjId:
                    return Properties.WjId;
                case PropertiesEnum.GueltigBis:
                    return Properties.GueltigBis;
                case PropertiesEnum.FilialNr:
                    return Properties.FilialNr;
                case PropertiesEnum.KontoNr:
                    return Properties.KontoNr;
                case PropertiesEnum.KstNr:
                    return Properties.KstNr;
                case PropertiesEnum.KtrNr:
                    return Properties.KtrNr;
                case PropertiesEnum.AAbgangAhk:
                    return Properties.AAbgangAhk;
                case PropertiesEnum.AAbgangAufl:
                    return Properties.AAbgangAufl;
                case PropertiesEnum.AAbgangSopo:
                    return Properties.AAbgangSopo;
                case PropertiesEnum.AAufloesung:
                    return Properties.AAufloesung;
                case PropertiesEnum.AStandWjBegAhk:
                    return Properties.AStandWjBegAhk;
                case PropertiesEnum.AStandWjBegAufl:
                    return Properties.AStandWjBegAufl;
                case PropertiesEnum.AStandWjBegSopo:
                    return Properties.AStandWjBegSopo;
                case PropertiesEnum.AStandWjEndAhk:
                    return Properties.AStandWjEndAhk;
                case PropertiesEnum.AStandWjEndAufl:
                    return Properties.AStandWjEndAufl;
                case PropertiesEnum.AStandWjEndSopo:
                    return Properties.AStandWjEndSopo;
                case PropertiesEnum.AUmbuKontoMinusAhk:
                    return Properties.AUmbuKontoMinusAhk;
                case PropertiesEnum.AUmbuKontoPlusAhk:
                    return Properties.AUmbuKontoPlusAhk;
                case PropertiesEnum.AUmbuMinusAhk:
                    return Properties.AUmbuMinusAhk;
                case PropertiesEnum.AUmbuMinusAufl:
                    return Properties.AUmbuMinusAufl;
                case PropertiesEnum.AUmbuMinusSopo:
                    return Properties.AUmbuMinusSopo;
                case PropertiesEnum.AUmbuPlusAhk:
                    return Properties.AUmbuPlusAhk;
                case PropertiesEnum.AUmbuPlusAufl:
                    return Properties.AUmbuPlusAufl;
                case PropertiesEnum.AUmbuPlusSopo:
                    return Properties.AUmbuPlusSopo;
                case PropertiesEnum.AZugangAhk:
                    return Properties.AZugangAhk;
                case PropertiesEnum.AZugangSopo:
                    return Properties.AZugangSopo;
                case PropertiesEnum.AZuschrAhk:
                    return Properties.AZuschrAhk;
                case PropertiesEnum.AZuschrAufl:
                    return Properties.AZuschrAufl;
                case PropertiesEnum.AZuschrSopo:
                    return Properties.AZuschrSopo;
                case PropertiesEnum.ConnectionId:
                    return Properties.ConnectionId;
                case PropertiesEnum.AKostXPlusAhk:
                    return Properties.AKostXPlusAhk;
                case PropertiesEnum.AKostXPlusAufl:
                    return Properties.AKostXPlusAufl;
                case PropertiesEnum.AKostXPlusSopo:
                    return Properties.AKostXPlusSopo;
                case PropertiesEnum.AKostXMinusAhk:
                    return Properties.AKostXMinusAhk;
                case PropertiesEnum.AKostXMinusAufl:
                    return Properties.AKostXMinusAufl;
                case PropertiesEnum.AKostXMinusSopo:
                    return Properties.AKostXMinusSopo;
                case PropertiesEnum.InstanzId:
                    return Properties.InstanzId;
                case PropertiesEnum.AAufloesungBilMoG:
                    return Properties.AAufloesungBilMoG;
            }
            return null;
        }



        public static int IndexFromName(string propertyName)
        {
            System.Diagnostics.Debug.Assert(propertyName != null);
           
            switch (propertyName)
            {
                case Properties.MdtId:
                    return (int) PropertiesEnum.MdtId;
                case Properties.Bereich:
                    return (int)PropertiesEnum.Bereich;
                case Properties.WgId:
                    return (int)PropertiesEnum.WgId;
                case Properties.GueltigAb:
                    return (int)PropertiesEnum.GueltigAb;
                case Properties.InvSuTyp:
                    return (int)PropertiesEnum.InvSuTyp;
                case Properties.AhkAbzId:
                    return (int)PropertiesEnum.AhkAbzId;
                case Properties.WjId:
                    return (int)PropertiesEnum.WjId;
                case Properties.GueltigBis:
                    return (int)PropertiesEnum.GueltigBis;
                case Properties.FilialNr:
                    return (int)PropertiesEnum.FilialNr;
                case Properties.KontoNr:
                    return (int)PropertiesEnum.KontoNr;
                case Properties.KstNr:
                    return (int)PropertiesEnum.KstNr;
                case Properties.KtrNr:
                    return (int)PropertiesEnum.KtrNr;
                case Properties.AAbgangAhk:
                    return (int)PropertiesEnum.AAbgangAhk;
                case Properties.AAbgangAufl:
                    return (int)PropertiesEnum.AAbgangAufl;
                case Properties.AAbgangSopo:
                    return (int)PropertiesEnum.AAbgangSopo;
                case Properties.AAufloesung:
                    return (int)PropertiesEnum.AAufloesung;
                case Properties.AStandWjBegAhk:
                    return (int)PropertiesEnum.AStandWjBegAhk;
                case Properties.AStandWjBegAufl:
                    return (int)PropertiesEnum.AStandWjBegAufl;
                case Properties.AStandWjBegSopo:
                    return (int)PropertiesEnum.AStandWjBegSopo;
                case Properties.AStandWjEndAhk:
                    return (int)PropertiesEnum.AStandWjEndAhk;
                case Properties.AStandWjEndAufl:
                    return (int)PropertiesEnum.AStandWjEndAufl;
                case Properties.AStandWjEndSopo:
                    return (int) PropertiesEnum.AStandWjEndSopo;
                case Properties.AUmbuKontoMinusAhk:
                    return (int)PropertiesEnum.AUmbuKontoMinusAhk;
                case Properties.AUmbuKontoPlusAhk:
                    return (int)PropertiesEnum.AUmbuKontoPlusAhk;
                case Properties.AUmbuMinusAhk:
                    return (int)PropertiesEnum.AUmbuMinusAhk;
                case Properties.AUmbuMinusAufl:
                    return (int)PropertiesEnum.AUmbuMinusAufl;
                case Properties.AUmbuMinusSopo:
                    return (int) PropertiesEnum.AUmbuMinusSopo;
                case Properties.AUmbuPlusAhk:
                    return (int)PropertiesEnum.AUmbuPlusAhk;
                case Properties.AUmbuPlusAufl:
                    return (int)PropertiesEnum.AUmbuPlusAufl;
                case Properties.AUmbuPlusSopo:
                    return (int)PropertiesEnum.AUmbuPlusSopo;
                case Properties.AZugangAhk:
                    return (int)PropertiesEnum.AZugangAhk;
                case Properties.AZugangSopo:
                    return (int)PropertiesEnum.AZugangSopo;
                case Properties.AZuschrAhk:
                    return (int)PropertiesEnum.AZuschrAhk;
                case Properties.AZuschrAufl:
                    return (int)PropertiesEnum.AZuschrAufl;
                case Properties.AZuschrSopo:
                    return (int)PropertiesEnum.AZuschrSopo;
                case Properties.ConnectionId:
                    return (int)PropertiesEnum.ConnectionId;
                case Properties.AKostXPlusAhk:
                    return (int)PropertiesEnum.AKostXPlusAhk;
                case Properties.AKostXPlusAufl:
                    return (int)PropertiesEnum.AKostXPlusAufl;
                case Properties.AKostXPlusSopo:
                    return (int)PropertiesEnum.AKostXPlusSopo;
                case Properties.AKostXMinusAhk:
                    return (int)PropertiesEnum.AKostXMinusAhk;
                case Properties.AKostXMinusAufl:
                    return (int)PropertiesEnum.AKostXMinusAufl;
                case Properties.AKostXMinusSopo:
                    return (int)PropertiesEnum.AKostXMinusSopo;
                case Properties.InstanzId:
                    return (int)PropertiesEnum.InstanzId;
                case Properties.AAufloesungBilMoG:
                    return (int)PropertiesEnum.AAufloesungBilMoG;

            }
            return -1;
        }
    }
}
