using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUstStamm

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUstStammConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUstStammConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUstStammConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUstStammConstants
    {
        public const string TypeName = "AnlUstStamm";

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
                    return "UstBetrag";
                case 4: 
                    return "VstBetrag";
                case 5: 
                    return "BerichtZr";
                case 6: 
                    return "BeginnBzr";
                case 7: 
                    return "EndeBzr";
                case 8: 
                    return "Nutzung01";
                case 9: 
                    return "Nutzung02";
                case 10: 
                    return "Nutzung03";
                case 11: 
                    return "Nutzung04";
                case 12: 
                    return "Nutzung05";
                case 13: 
                    return "Nutzung06";
                case 14: 
                    return "Nutzung07";
                case 15: 
                    return "Nutzung08";
                case 16: 
                    return "Nutzung09";
                case 17: 
                    return "Nutzung10";
                case 18: 
                    return "Nutzung11";
                case 19: 
                    return "FlagNutz01";
                case 20: 
                    return "FlagNutz02";
                case 21: 
                    return "FlagNutz03";
                case 22: 
                    return "FlagNutz04";
                case 23: 
                    return "FlagNutz05";
                case 24: 
                    return "FlagNutz06";
                case 25: 
                    return "FlagNutz07";
                case 26: 
                    return "FlagNutz08";
                case 27: 
                    return "FlagNutz09";
                case 28: 
                    return "FlagNutz10";
                case 29: 
                    return "FlagNutz11";
                case 30: 
                    return "OptionVerkauf";
                case 31: 
                    return "OptionSteuer";
                case 32: 
                    return "WgTyp";
                case 33: 
                    return "Ahk";
                case 34: 
                    return "VstSatz";
                case 35: 
                    return "Datum";
                case 36: 
                    return "UstId";
                case 37: 
                    return "Text";
                case 38: 
                    return "FlagDatum";
                case 39: 
                    return "FlagAhk";
                case 40: 
                    return "FlagVstSatz";
                case 41: 
                    return "FlagUstBetrag";
                case 42: 
                    return "FlagVstBetrag";
                case 43: 
                    return "FlagBerichtZr";
                case 44: 
                    return "FlagBeginnBzr";
                case 45: 
                    return "FlagEndeBzr";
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
                case "UstBetrag":
                    return 3;
                case "VstBetrag":
                    return 4;
                case "BerichtZr":
                    return 5;
                case "BeginnBzr":
                    return 6;
                case "EndeBzr":
                    return 7;
                case "Nutzung01":
                    return 8;
                case "Nutzung02":
                    return 9;
                case "Nutzung03":
                    return 10;
                case "Nutzung04":
                    return 11;
                case "Nutzung05":
                    return 12;
                case "Nutzung06":
                    return 13;
                case "Nutzung07":
                    return 14;
                case "Nutzung08":
                    return 15;
                case "Nutzung09":
                    return 16;
                case "Nutzung10":
                    return 17;
                case "Nutzung11":
                    return 18;
                case "FlagNutz01":
                    return 19;
                case "FlagNutz02":
                    return 20;
                case "FlagNutz03":
                    return 21;
                case "FlagNutz04":
                    return 22;
                case "FlagNutz05":
                    return 23;
                case "FlagNutz06":
                    return 24;
                case "FlagNutz07":
                    return 25;
                case "FlagNutz08":
                    return 26;
                case "FlagNutz09":
                    return 27;
                case "FlagNutz10":
                    return 28;
                case "FlagNutz11":
                    return 29;
                case "OptionVerkauf":
                    return 30;
                case "OptionSteuer":
                    return 31;
                case "WgTyp":
                    return 32;
                case "Ahk":
                    return 33;
                case "VstSatz":
                    return 34;
                case "Datum":
                    return 35;
                case "UstId":
                    return 36;
                case "Text":
                    return 37;
                case "FlagDatum":
                    return 38;
                case "FlagAhk":
                    return 39;
                case "FlagVstSatz":
                    return 40;
                case "FlagUstBetrag":
                    return 41;
                case "FlagVstBetrag":
                    return 42;
                case "FlagBerichtZr":
                    return 43;
                case "FlagBeginnBzr":
                    return 44;
                case "FlagEndeBzr":
                    return 45;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUstStammConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string UstBetrag = "UstBetrag";
            public const string VstBetrag = "VstBetrag";
            public const string BerichtZr = "BerichtZr";
            public const string BeginnBzr = "BeginnBzr";
            public const string EndeBzr = "EndeBzr";
            public const string Nutzung01 = "Nutzung01";
            public const string Nutzung02 = "Nutzung02";
            public const string Nutzung03 = "Nutzung03";
            public const string Nutzung04 = "Nutzung04";
            public const string Nutzung05 = "Nutzung05";
            public const string Nutzung06 = "Nutzung06";
            public const string Nutzung07 = "Nutzung07";
            public const string Nutzung08 = "Nutzung08";
            public const string Nutzung09 = "Nutzung09";
            public const string Nutzung10 = "Nutzung10";
            public const string Nutzung11 = "Nutzung11";
            public const string FlagNutz01 = "FlagNutz01";
            public const string FlagNutz02 = "FlagNutz02";
            public const string FlagNutz03 = "FlagNutz03";
            public const string FlagNutz04 = "FlagNutz04";
            public const string FlagNutz05 = "FlagNutz05";
            public const string FlagNutz06 = "FlagNutz06";
            public const string FlagNutz07 = "FlagNutz07";
            public const string FlagNutz08 = "FlagNutz08";
            public const string FlagNutz09 = "FlagNutz09";
            public const string FlagNutz10 = "FlagNutz10";
            public const string FlagNutz11 = "FlagNutz11";
            public const string OptionVerkauf = "OptionVerkauf";
            public const string OptionSteuer = "OptionSteuer";
            public const string WgTyp = "WgTyp";
            public const string Ahk = "Ahk";
            public const string VstSatz = "VstSatz";
            public const string Datum = "Datum";
            public const string UstId = "UstId";
            public const string Text = "Text";
            public const string FlagDatum = "FlagDatum";
            public const string FlagAhk = "FlagAhk";
            public const string FlagVstSatz = "FlagVstSatz";
            public const string FlagUstBetrag = "FlagUstBetrag";
            public const string FlagVstBetrag = "FlagVstBetrag";
            public const string FlagBerichtZr = "FlagBerichtZr";
            public const string FlagBeginnBzr = "FlagBeginnBzr";
            public const string FlagEndeBzr = "FlagEndeBzr";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUstStammConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            UstBetrag = 3,
            VstBetrag = 4,
            BerichtZr = 5,
            BeginnBzr = 6,
            EndeBzr = 7,
            Nutzung01 = 8,
            Nutzung02 = 9,
            Nutzung03 = 10,
            Nutzung04 = 11,
            Nutzung05 = 12,
            Nutzung06 = 13,
            Nutzung07 = 14,
            Nutzung08 = 15,
            Nutzung09 = 16,
            Nutzung10 = 17,
            Nutzung11 = 18,
            FlagNutz01 = 19,
            FlagNutz02 = 20,
            FlagNutz03 = 21,
            FlagNutz04 = 22,
            FlagNutz05 = 23,
            FlagNutz06 = 24,
            FlagNutz07 = 25,
            FlagNutz08 = 26,
            FlagNutz09 = 27,
            FlagNutz10 = 28,
            FlagNutz11 = 29,
            OptionVerkauf = 30,
            OptionSteuer = 31,
            WgTyp = 32,
            Ahk = 33,
            VstSatz = 34,
            Datum = 35,
            UstId = 36,
            Text = 37,
            FlagDatum = 38,
            FlagAhk = 39,
            FlagVstSatz = 40,
            FlagUstBetrag = 41,
            FlagVstBetrag = 42,
            FlagBerichtZr = 43,
            FlagBeginnBzr = 44,
            FlagEndeBzr = 45
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUstStammConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int UstBetrag = 3;
            public const int VstBetrag = 4;
            public const int BerichtZr = 5;
            public const int BeginnBzr = 6;
            public const int EndeBzr = 7;
            public const int Nutzung01 = 8;
            public const int Nutzung02 = 9;
            public const int Nutzung03 = 10;
            public const int Nutzung04 = 11;
            public const int Nutzung05 = 12;
            public const int Nutzung06 = 13;
            public const int Nutzung07 = 14;
            public const int Nutzung08 = 15;
            public const int Nutzung09 = 16;
            public const int Nutzung10 = 17;
            public const int Nutzung11 = 18;
            public const int FlagNutz01 = 19;
            public const int FlagNutz02 = 20;
            public const int FlagNutz03 = 21;
            public const int FlagNutz04 = 22;
            public const int FlagNutz05 = 23;
            public const int FlagNutz06 = 24;
            public const int FlagNutz07 = 25;
            public const int FlagNutz08 = 26;
            public const int FlagNutz09 = 27;
            public const int FlagNutz10 = 28;
            public const int FlagNutz11 = 29;
            public const int OptionVerkauf = 30;
            public const int OptionSteuer = 31;
            public const int WgTyp = 32;
            public const int Ahk = 33;
            public const int VstSatz = 34;
            public const int Datum = 35;
            public const int UstId = 36;
            public const int Text = 37;
            public const int FlagDatum = 38;
            public const int FlagAhk = 39;
            public const int FlagVstSatz = 40;
            public const int FlagUstBetrag = 41;
            public const int FlagVstBetrag = 42;
            public const int FlagBerichtZr = 43;
            public const int FlagBeginnBzr = 44;
            public const int FlagEndeBzr = 45;
        }
    }
    #endregion
}
