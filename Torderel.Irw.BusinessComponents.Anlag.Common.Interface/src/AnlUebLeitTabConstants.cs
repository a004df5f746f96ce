using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUebLeitTab

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUebLeitTabConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUebLeitTabConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUebLeitTabConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUebLeitTabConstants
    {
        public const string TypeName = "AnlUebLeitTab";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "MdtId";
                case 1: 
                    return "UebLeitTabId";
                case 2: 
                    return "SkrAlt";
                case 3: 
                    return "SkrNeu";
                case 4: 
                    return "UebLeitTabBez";
                case 5: 
                    return "LaengeKontoNr";
                case 6: 
                    return "UebLeitBasis";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "MdtId":
                    return 0;
                case "UebLeitTabId":
                    return 1;
                case "SkrAlt":
                    return 2;
                case "SkrNeu":
                    return 3;
                case "UebLeitTabBez":
                    return 4;
                case "LaengeKontoNr":
                    return 5;
                case "UebLeitBasis":
                    return 6;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUebLeitTabConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string UebLeitTabId = "UebLeitTabId";
            public const string SkrAlt = "SkrAlt";
            public const string SkrNeu = "SkrNeu";
            public const string UebLeitTabBez = "UebLeitTabBez";
            public const string LaengeKontoNr = "LaengeKontoNr";
            public const string UebLeitBasis = "UebLeitBasis";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUebLeitTabConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            UebLeitTabId = 1,
            SkrAlt = 2,
            SkrNeu = 3,
            UebLeitTabBez = 4,
            LaengeKontoNr = 5,
            UebLeitBasis = 6
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUebLeitTabConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int UebLeitTabId = 1;
            public const int SkrAlt = 2;
            public const int SkrNeu = 3;
            public const int UebLeitTabBez = 4;
            public const int LaengeKontoNr = 5;
            public const int UebLeitBasis = 6;
        }
    }
    #endregion
}
