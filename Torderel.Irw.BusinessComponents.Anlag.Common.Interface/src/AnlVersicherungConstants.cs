using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlVersicherung

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlVersicherungConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlVersicherungConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlVersicherungConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlVersicherungConstants
    {
        public const string TypeName = "AnlVersicherung";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "MdtId";
                case 1: 
                    return "WjId";
                case 2: 
                    return "VersArt";
                case 3: 
                    return "VersBez";
                case 4: 
                    return "VersGesellschaft";
                case 5: 
                    return "VersLaufzeit";
                case 6: 
                    return "VersPolNr";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "MdtId":
                    return 0;
                case "WjId":
                    return 1;
                case "VersArt":
                    return 2;
                case "VersBez":
                    return 3;
                case "VersGesellschaft":
                    return 4;
                case "VersLaufzeit":
                    return 5;
                case "VersPolNr":
                    return 6;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlVersicherungConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string WjId = "WjId";
            public const string VersArt = "VersArt";
            public const string VersBez = "VersBez";
            public const string VersGesellschaft = "VersGesellschaft";
            public const string VersLaufzeit = "VersLaufzeit";
            public const string VersPolNr = "VersPolNr";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlVersicherungConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            WjId = 1,
            VersArt = 2,
            VersBez = 3,
            VersGesellschaft = 4,
            VersLaufzeit = 5,
            VersPolNr = 6
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlVersicherungConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int WjId = 1;
            public const int VersArt = 2;
            public const int VersBez = 3;
            public const int VersGesellschaft = 4;
            public const int VersLaufzeit = 5;
            public const int VersPolNr = 6;
        }
    }
    #endregion
}
