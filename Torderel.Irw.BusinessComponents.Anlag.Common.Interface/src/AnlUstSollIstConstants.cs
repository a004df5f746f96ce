using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUstSollIst

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUstSollIstConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUstSollIstConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUstSollIstConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUstSollIstConstants
    {
        public const string TypeName = "AnlUstSollIst";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "MdtId";
                case 1: 
                    return "Bereich";
                case 2: 
                    return "WgId";
                case 3: 
                    return "Datum";
                case 4: 
                    return "BsArt";
                case 5: 
                    return "Soll12";
                case 6: 
                    return "Ist12";
                case 7: 
                    return "FlagBetrag";
                case 8: 
                    return "UstId";
                case 9: 
                    return "Soll01";
                case 10: 
                    return "Soll02";
                case 11: 
                    return "Soll03";
                case 12: 
                    return "Soll04";
                case 13: 
                    return "Soll05";
                case 14: 
                    return "Soll06";
                case 15: 
                    return "Soll07";
                case 16: 
                    return "Soll08";
                case 17: 
                    return "Soll09";
                case 18: 
                    return "Soll10";
                case 19: 
                    return "Soll11";
                case 20: 
                    return "Ist01";
                case 21: 
                    return "Ist02";
                case 22: 
                    return "Ist03";
                case 23: 
                    return "Ist04";
                case 24: 
                    return "Ist05";
                case 25: 
                    return "Ist06";
                case 26: 
                    return "Ist07";
                case 27: 
                    return "Ist08";
                case 28: 
                    return "Ist09";
                case 29: 
                    return "Ist10";
                case 30: 
                    return "Ist11";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "MdtId":
                    return 0;
                case "Bereich":
                    return 1;
                case "WgId":
                    return 2;
                case "Datum":
                    return 3;
                case "BsArt":
                    return 4;
                case "Soll12":
                    return 5;
                case "Ist12":
                    return 6;
                case "FlagBetrag":
                    return 7;
                case "UstId":
                    return 8;
                case "Soll01":
                    return 9;
                case "Soll02":
                    return 10;
                case "Soll03":
                    return 11;
                case "Soll04":
                    return 12;
                case "Soll05":
                    return 13;
                case "Soll06":
                    return 14;
                case "Soll07":
                    return 15;
                case "Soll08":
                    return 16;
                case "Soll09":
                    return 17;
                case "Soll10":
                    return 18;
                case "Soll11":
                    return 19;
                case "Ist01":
                    return 20;
                case "Ist02":
                    return 21;
                case "Ist03":
                    return 22;
                case "Ist04":
                    return 23;
                case "Ist05":
                    return 24;
                case "Ist06":
                    return 25;
                case "Ist07":
                    return 26;
                case "Ist08":
                    return 27;
                case "Ist09":
                    return 28;
                case "Ist10":
                    return 29;
                case "Ist11":
                    return 30;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUstSollIstConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string Datum = "Datum";
            public const string BsArt = "BsArt";
            public const string Soll12 = "Soll12";
            public const string Ist12 = "Ist12";
            public const string FlagBetrag = "FlagBetrag";
            public const string UstId = "UstId";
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
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUstSollIstConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            Datum = 3,
            BsArt = 4,
            Soll12 = 5,
            Ist12 = 6,
            FlagBetrag = 7,
            UstId = 8,
            Soll01 = 9,
            Soll02 = 10,
            Soll03 = 11,
            Soll04 = 12,
            Soll05 = 13,
            Soll06 = 14,
            Soll07 = 15,
            Soll08 = 16,
            Soll09 = 17,
            Soll10 = 18,
            Soll11 = 19,
            Ist01 = 20,
            Ist02 = 21,
            Ist03 = 22,
            Ist04 = 23,
            Ist05 = 24,
            Ist06 = 25,
            Ist07 = 26,
            Ist08 = 27,
            Ist09 = 28,
            Ist10 = 29,
            Ist11 = 30
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUstSollIstConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int Datum = 3;
            public const int BsArt = 4;
            public const int Soll12 = 5;
            public const int Ist12 = 6;
            public const int FlagBetrag = 7;
            public const int UstId = 8;
            public const int Soll01 = 9;
            public const int Soll02 = 10;
            public const int Soll03 = 11;
            public const int Soll04 = 12;
            public const int Soll05 = 13;
            public const int Soll06 = 14;
            public const int Soll07 = 15;
            public const int Soll08 = 16;
            public const int Soll09 = 17;
            public const int Soll10 = 18;
            public const int Soll11 = 19;
            public const int Ist01 = 20;
            public const int Ist02 = 21;
            public const int Ist03 = 22;
            public const int Ist04 = 23;
            public const int Ist05 = 24;
            public const int Ist06 = 25;
            public const int Ist07 = 26;
            public const int Ist08 = 27;
            public const int Ist09 = 28;
            public const int Ist10 = 29;
            public const int Ist11 = 30;
        }
    }
    #endregion
}
