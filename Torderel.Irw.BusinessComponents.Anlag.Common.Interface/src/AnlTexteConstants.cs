using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlTexte

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlTexteConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlTexteConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlTexteConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlTexteConstants
    {
        public const string TypeName = "AnlTexte";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "Kennung";
                case 1: 
                    return "Nummer";
                case 2: 
                    return "Wert";
                case 3: 
                    return "TextLang";
                case 4: 
                    return "TextKurz";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "Kennung":
                    return 0;
                case "Nummer":
                    return 1;
                case "Wert":
                    return 2;
                case "TextLang":
                    return 3;
                case "TextKurz":
                    return 4;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlTexteConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string Kennung = "Kennung";
            public const string Nummer = "Nummer";
            public const string Wert = "Wert";
            public const string TextLang = "TextLang";
            public const string TextKurz = "TextKurz";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlTexteConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            Kennung = 0,
            Nummer = 1,
            Wert = 2,
            TextLang = 3,
            TextKurz = 4
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlTexteConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int Kennung = 0;
            public const int Nummer = 1;
            public const int Wert = 2;
            public const int TextLang = 3;
            public const int TextKurz = 4;
        }
    }
    #endregion
}
