using System;
using Torderel.Framework;
using System.CodeDom.Compiler;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Constants for AnlTempSkrEinspielen

    // Constants for properties.
    // Can be used for defining properties this way:
    // instance.Properties[AnlTempSkrEinspielenConstants.Properties.Attribute1] = ...
    // instance.Properties[AnlTempSkrEinspielenConstants.PropertiesInt.Attribute1] = ...
    // instance.Properties[(int)AnlTempSkrEinspielenConstants.PropertiesEnum.Attribute1] = ...

    [GeneratedCode("Cockpit", "")]
    public struct AnlTempSkrEinspielenConstants
    {
        public const string TypeName = "AnlTempSkrEinspielen";

        public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
                case 0: 
                    return "ConnectionId";
                case 1: 
                    return "SkrNr";
                case 2: 
                    return "Jahr";
                case 3: 
                    return "DelVersion";
                case 4: 
                    return "KontoNr";
                case 5: 
                    return "TextAnz";
                case 6: 
                    return "KontoBez1";
                case 7: 
                    return "KontoBez2";
            }
            return null;
        }

        public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
                case "ConnectionId":
                    return 0;
                case "SkrNr":
                    return 1;
                case "Jahr":
                    return 2;
                case "DelVersion":
                    return 3;
                case "KontoNr":
                    return 4;
                case "TextAnz":
                    return 5;
                case "KontoBez1":
                    return 6;
                case "KontoBez2":
                    return 7;
            }
            return -1;
        }

        // Strings for accessing columns directly by name,
        // can be used this way:
        // instance.Properties[AnlTempSkrEinspielenConstants.Properties.Attribute1] = ...
        public struct Properties
        {
            public const string ConnectionId = "ConnectionId";
            public const string SkrNr = "SkrNr";
            public const string Jahr = "Jahr";
            public const string DelVersion = "DelVersion";
            public const string KontoNr = "KontoNr";
            public const string TextAnz = "TextAnz";
            public const string KontoBez1 = "KontoBez1";
            public const string KontoBez2 = "KontoBez2";
        }

        // Enum for accessing columns with intellisense.
        // Can be used this way:
        // instance.Properties[(int)AnlTempSkrEinspielenConstants.PropertiesEnum.Attribute1] = ...
        public enum PropertiesEnum : int
        {
            ConnectionId = 0,
            SkrNr = 1,
            Jahr = 2,
            DelVersion = 3,
            KontoNr = 4,
            TextAnz = 5,
            KontoBez1 = 6,
            KontoBez2 = 7
        }

        // Int constants for accessing columns by index,
        // can be used this way:
        // instance.Properties[AnlTempSkrEinspielenConstants.PropertiesInt.Attribute1] = ...
        public struct PropertiesInt
        {
            public const int ConnectionId = 0;
            public const int SkrNr = 1;
            public const int Jahr = 2;
            public const int DelVersion = 3;
            public const int KontoNr = 4;
            public const int TextAnz = 5;
            public const int KontoBez1 = 6;
            public const int KontoBez2 = 7;
        }
    }
    #endregion
}
