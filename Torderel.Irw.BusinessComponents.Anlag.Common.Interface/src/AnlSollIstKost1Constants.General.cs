namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlSollIstKost1Constants
    {
        
        public const string TypeName = "AnlSollIstKost1";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return "MdtId";                
                case PropertiesInt.Bereich:
                    return "Bereich";                
                case PropertiesInt.WjId:
                    return "WjId";                
                case PropertiesInt.WgId:
                    return "WgId";                
                case PropertiesInt.LeistenTyp:
                    return "LeistenTyp";                
                case PropertiesInt.SubTyp:
                    return "SubTyp";                
                case PropertiesInt.KstNr:
                    return "KstNr";                
                case PropertiesInt.Ist01:
                    return "Ist01";                
                case PropertiesInt.Ist02:
                    return "Ist02";                
                case PropertiesInt.Ist03:
                    return "Ist03";                
                case PropertiesInt.Ist04:
                    return "Ist04";                
                case PropertiesInt.Ist05:
                    return "Ist05";                
                case PropertiesInt.Ist06:
                    return "Ist06";                
                case PropertiesInt.Ist07:
                    return "Ist07";                
                case PropertiesInt.Ist08:
                    return "Ist08";                
                case PropertiesInt.Ist09:
                    return "Ist09";                
                case PropertiesInt.Ist10:
                    return "Ist10";                
                case PropertiesInt.Ist11:
                    return "Ist11";                
                case PropertiesInt.Ist12:
                    return "Ist12";                
                case PropertiesInt.Ist13:
                    return "Ist13";                
                case PropertiesInt.Soll01:
                    return "Soll01";                
                case PropertiesInt.Soll02:
                    return "Soll02";                
                case PropertiesInt.Soll03:
                    return "Soll03";                
                case PropertiesInt.Soll04:
                    return "Soll04";                
                case PropertiesInt.Soll05:
                    return "Soll05";                
                case PropertiesInt.Soll06:
                    return "Soll06";                
                case PropertiesInt.Soll07:
                    return "Soll07";                
                case PropertiesInt.Soll08:
                    return "Soll08";                
                case PropertiesInt.Soll09:
                    return "Soll09";                
                case PropertiesInt.Soll10:
                    return "Soll10";                
                case PropertiesInt.Soll11:
                    return "Soll11";                
                case PropertiesInt.Soll12:
                    return "Soll12";                
                case PropertiesInt.Soll13:
                    return "Soll13";                
                default:
                    return null;
            }
        }
        
        
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "MdtId":
                    return PropertiesInt.MdtId;
                case "Bereich":
                    return PropertiesInt.Bereich;
                case "WjId":
                    return PropertiesInt.WjId;
                case "WgId":
                    return PropertiesInt.WgId;
                case "LeistenTyp":
                    return PropertiesInt.LeistenTyp;
                case "SubTyp":
                    return PropertiesInt.SubTyp;
                case "KstNr":
                    return PropertiesInt.KstNr;
                case "Ist01":
                    return PropertiesInt.Ist01;
                case "Ist02":
                    return PropertiesInt.Ist02;
                case "Ist03":
                    return PropertiesInt.Ist03;
                case "Ist04":
                    return PropertiesInt.Ist04;
                case "Ist05":
                    return PropertiesInt.Ist05;
                case "Ist06":
                    return PropertiesInt.Ist06;
                case "Ist07":
                    return PropertiesInt.Ist07;
                case "Ist08":
                    return PropertiesInt.Ist08;
                case "Ist09":
                    return PropertiesInt.Ist09;
                case "Ist10":
                    return PropertiesInt.Ist10;
                case "Ist11":
                    return PropertiesInt.Ist11;
                case "Ist12":
                    return PropertiesInt.Ist12;
                case "Ist13":
                    return PropertiesInt.Ist13;
                case "Soll01":
                    return PropertiesInt.Soll01;
                case "Soll02":
                    return PropertiesInt.Soll02;
                case "Soll03":
                    return PropertiesInt.Soll03;
                case "Soll04":
                    return PropertiesInt.Soll04;
                case "Soll05":
                    return PropertiesInt.Soll05;
                case "Soll06":
                    return PropertiesInt.Soll06;
                case "Soll07":
                    return PropertiesInt.Soll07;
                case "Soll08":
                    return PropertiesInt.Soll08;
                case "Soll09":
                    return PropertiesInt.Soll09;
                case "Soll10":
                    return PropertiesInt.Soll10;
                case "Soll11":
                    return PropertiesInt.Soll11;
                case "Soll12":
                    return PropertiesInt.Soll12;
                case "Soll13":
                    return PropertiesInt.Soll13;
                default:
                    return -1;
            }
        }
        
        public struct Properties
        {
            
            public const string MdtId = "MdtId";

            public const string Bereich = "Bereich";

            public const string WjId = "WjId";

            public const string WgId = "WgId";

            public const string LeistenTyp = "LeistenTyp";

            public const string SubTyp = "SubTyp";

            public const string KstNr = "KstNr";

            public const string Ist01 = "Ist01";

            public const string Ist02 = "Ist02";

            public const string Ist03 = "Ist03";

            public const string Ist04 = "Ist04";

            public const string Ist05 = "Ist05";

            public const string Ist06 = "Ist06";

            public const string Ist07 = "Ist07";

            public const string Ist08 = "Ist08";

            public const string Ist09 = "Ist09";

            public const string Ist10 = "Ist10";

            public const string Ist11 = "Ist11";

            public const string Ist12 = "Ist12";

            public const string Ist13 = "Ist13";

            public const string Soll01 = "Soll01";

            public const string Soll02 = "Soll02";

            public const string Soll03 = "Soll03";

            public const string Soll04 = "Soll04";

            public const string Soll05 = "Soll05";

            public const string Soll06 = "Soll06";

            public const string Soll07 = "Soll07";

            public const string Soll08 = "Soll08";

            public const string Soll09 = "Soll09";

            public const string Soll10 = "Soll10";

            public const string Soll11 = "Soll11";

            public const string Soll12 = "Soll12";

            public const string Soll13 = "Soll13";
        }
        
        public enum PropertiesEnum
        {            
            MdtId,            
            Bereich,            
            WjId,            
            WgId,            
            LeistenTyp,            
            SubTyp,            
            KstNr,            
            Ist01,            
            Ist02,            
            Ist03,            
            Ist04,            
            Ist05,            
            Ist06,            
            Ist07,            
            Ist08,            
            Ist09,            
            Ist10,            
            Ist11,            
            Ist12,            
            Ist13,            
            Soll01,            
            Soll02,            
            Soll03,            
            Soll04,            
            Soll05,            
            Soll06,            
            Soll07,            
            Soll08,            
            Soll09,            
            Soll10,            
            Soll11,            
            Soll12,            
            Soll13,
        }

        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WjId = 2;
            public const int WgId = 3;
            public const int LeistenTyp = 4;
            public const int SubTyp = 5;
            public const int KstNr = 6;
            public const int Ist01 = 7;
            public const int Ist02 = 8;
            public const int Ist03 = 9;
            public const int Ist04 = 10;
            public const int Ist05 = 11;
            public const int Ist06 = 12;
            public const int Ist07 = 13;
            public const int Ist08 = 14;
            public const int Ist09 = 15;
            public const int Ist10 = 16;
            public const int Ist11 = 17;
            public const int Ist12 = 18;
            public const int Ist13 = 19;
            public const int Soll01 = 20;
            public const int Soll02 = 21;
            public const int Soll03 = 22;
            public const int Soll04 = 23;
            public const int Soll05 = 24;
            public const int Soll06 = 25;
            public const int Soll07 = 26;
            public const int Soll08 = 27;
            public const int Soll09 = 28;
            public const int Soll10 = 29;
            public const int Soll11 = 30;
            public const int Soll12 = 31;
            public const int Soll13 = 32;
        }
    }
}
