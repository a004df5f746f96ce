namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlRueckInvestOhneBuchungsSatz.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlRueckInvestOhneBuchungsSatzConstants
    {
        
        public const string TypeName = @"AnlRueckInvestOhneBuchungsSatz";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlRueckInvestOhneBuchungsSatz.
        // </summary>
        public struct Properties {
            
            public const string BsArt = @"BsArt";
        }
        
        // <summary>
        // Enum of alle properties of AnlRueckInvestOhneBuchungsSatz.
        // </summary>
        public enum PropertiesEnum : int {
            
            BsArt = 0,
        }
        
        // <summary>
        // Struct of all property indices of AnlRueckInvestOhneBuchungsSatz.
        // </summary>
        public struct PropertiesInt {
            
            public const int BsArt = 0;
        }
        
        // <summary>
        // Converts an index to a name.
        // </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.BsArt:
                    return Properties.BsArt;
                default:
                    break;
            }
            return null;
        }
        
        // <summary>
        // Converts a name to an index.
        // </summary>
        public static int IndexFromName(string propertyName)
        {
            if (propertyName != null)
            {
                switch (propertyName)
                {
                    case @"BsArt":
                        return PropertiesInt.BsArt;
                    default:
                        break;
                }
            }
            return -1;
        }
    }
}
