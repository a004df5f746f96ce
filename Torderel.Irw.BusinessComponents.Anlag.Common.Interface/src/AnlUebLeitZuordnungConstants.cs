using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlUebLeitZuordnung

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlUebLeitZuordnungConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlUebLeitZuordnungConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlUebLeitZuordnungConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlUebLeitZuordnungConstants
    {
        public const string TypeName = "AnlUebLeitZuordnung";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "MdtId";
                case 1: 
                    return "UebLeitTabId";
                case 2: 
                    return "Jahr";
                case 3: 
                    return "KontoAlt";
                case 4: 
                    return "KontoNeu";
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
                case "Jahr":
                    return 2;
                case "KontoAlt":
                    return 3;
                case "KontoNeu":
                    return 4;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlUebLeitZuordnungConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string UebLeitTabId = "UebLeitTabId";
            public const string Jahr = "Jahr";
            public const string KontoAlt = "KontoAlt";
            public const string KontoNeu = "KontoNeu";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlUebLeitZuordnungConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            MdtId = 0,
            UebLeitTabId = 1,
            Jahr = 2,
            KontoAlt = 3,
            KontoNeu = 4
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlUebLeitZuordnungConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int UebLeitTabId = 1;
            public const int Jahr = 2;
            public const int KontoAlt = 3;
            public const int KontoNeu = 4;
        }
    }
    #endregion
}
