using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlTempSelInventar

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlTempSelInventarConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlTempSelInventarConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlTempSelInventarConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlTempSelInventarConstants
    {
        public const string TypeName = "AnlTempSelInventar";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "ConnectionId";
                case 1: 
                    return "MdtId";
                case 2: 
                    return "Bereich";
                case 3: 
                    return "WjId";
                case 4: 
                    return "WgId";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "ConnectionId":
                    return 0;
                case "MdtId":
                    return 1;
                case "Bereich":
                    return 2;
                case "WjId":
                    return 3;
                case "WgId":
                    return 4;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlTempSelInventarConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string ConnectionId = "ConnectionId";
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string WgId = "WgId";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlTempSelInventarConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            ConnectionId = 0,
            MdtId = 1,
            Bereich = 2,
            WjId = 3,
            WgId = 4
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlTempSelInventarConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int ConnectionId = 0;
            public const int MdtId = 1;
            public const int Bereich = 2;
            public const int WjId = 3;
            public const int WgId = 4;
        }
    }
    #endregion
}
