using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUstBerichtigung

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUstBerichtigungConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUstBerichtigungConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUstBerichtigungConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUstBerichtigungConstants
    {
        public const string TypeName = "AnlUstBerichtigung";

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
                    return "Nutzung";
                case 5: 
                    return "Grund";
                case 6: 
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
                case "Nutzung":
                    return 4;
                case "Grund":
                    return 5;
                case "UstId":
                    return 6;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUstBerichtigungConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string Datum = "Datum";
            public const string Nutzung = "Nutzung";
            public const string Grund = "Grund";
            public const string UstId = "UstId";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUstBerichtigungConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            Datum = 3,
            Nutzung = 4,
            Grund = 5,
            UstId = 6
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUstBerichtigungConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int Datum = 3;
            public const int Nutzung = 4;
            public const int Grund = 5;
            public const int UstId = 6;
        }
    }
    #endregion
}
