using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUstStammView

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUstStammViewConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUstStammViewConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUstStammViewConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUstStammViewConstants
    {
        public const string TypeName = "AnlUstStammView";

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
                    return "Ahk";
                case 5: 
                    return "VstSatz";
                case 6: 
                    return "UstBetrag";
                case 7: 
                    return "VStBetrag";
                case 8: 
                    return "Proz";
                case 9: 
                    return "BerichtZr";
                case 10: 
                    return "BeginnBzr";
                case 11: 
                    return "EndeBzr";
                case 12: 
                    return "WgTyp";
                case 13: 
                    return "OptionVerkauf";
                case 14: 
                    return "OptionSteuer";
                case 15: 
                    return "Text";
                case 16: 
                    return "UstId";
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
                case "Ahk":
                    return 4;
                case "VstSatz":
                    return 5;
                case "UstBetrag":
                    return 6;
                case "VStBetrag":
                    return 7;
                case "Proz":
                    return 8;
                case "BerichtZr":
                    return 9;
                case "BeginnBzr":
                    return 10;
                case "EndeBzr":
                    return 11;
                case "WgTyp":
                    return 12;
                case "OptionVerkauf":
                    return 13;
                case "OptionSteuer":
                    return 14;
                case "Text":
                    return 15;
                case "UstId":
                    return 16;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUstStammViewConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string Datum = "Datum";
            public const string Ahk = "Ahk";
            public const string VstSatz = "VstSatz";
            public const string UstBetrag = "UstBetrag";
            public const string VStBetrag = "VStBetrag";
            public const string Proz = "Proz";
            public const string BerichtZr = "BerichtZr";
            public const string BeginnBzr = "BeginnBzr";
            public const string EndeBzr = "EndeBzr";
            public const string WgTyp = "WgTyp";
            public const string OptionVerkauf = "OptionVerkauf";
            public const string OptionSteuer = "OptionSteuer";
            public const string Text = "Text";
            public const string UstId = "UstId";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUstStammViewConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            Datum = 3,
            Ahk = 4,
            VstSatz = 5,
            UstBetrag = 6,
            VStBetrag = 7,
            Proz = 8,
            BerichtZr = 9,
            BeginnBzr = 10,
            EndeBzr = 11,
            WgTyp = 12,
            OptionVerkauf = 13,
            OptionSteuer = 14,
            Text = 15,
            UstId = 16
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUstStammViewConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int Datum = 3;
            public const int Ahk = 4;
            public const int VstSatz = 5;
            public const int UstBetrag = 6;
            public const int VStBetrag = 7;
            public const int Proz = 8;
            public const int BerichtZr = 9;
            public const int BeginnBzr = 10;
            public const int EndeBzr = 11;
            public const int WgTyp = 12;
            public const int OptionVerkauf = 13;
            public const int OptionSteuer = 14;
            public const int Text = 15;
            public const int UstId = 16;
        }
    }
    #endregion
}
