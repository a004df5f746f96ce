namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlRuecklagenBuchungsSaetze.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlRuecklagenBuchungsSaetzeConstants
    {
        
        public const string TypeName = @"AnlRuecklagenBuchungsSaetze";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlRuecklagenBuchungsSaetze.
        // </summary>
        public struct Properties {
            
            public const string BsArt = @"BsArt";
            
            public const string KontoNrSoll = @"KontoNrSoll";
            
            public const string KontoNrHaben = @"KontoNrHaben";
            
            public const string BuchTxt = @"BuchTxt";
            
            public const string Status = @"Status";
        }
        
        // <summary>
        // Enum of alle properties of AnlRuecklagenBuchungsSaetze.
        // </summary>
        public enum PropertiesEnum : int {
            
            BsArt = 0,
            
            KontoNrSoll = 1,
            
            KontoNrHaben = 2,
            
            BuchTxt = 3,
            
            Status = 4,
        }
        
        // <summary>
        // Struct of all property indices of AnlRuecklagenBuchungsSaetze.
        // </summary>
        public struct PropertiesInt {
            
            public const int BsArt = 0;
            
            public const int KontoNrSoll = 1;
            
            public const int KontoNrHaben = 2;
            
            public const int BuchTxt = 3;
            
            public const int Status = 4;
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
                case (int)PropertiesEnum.KontoNrSoll:
                    return Properties.KontoNrSoll;
                case (int)PropertiesEnum.KontoNrHaben:
                    return Properties.KontoNrHaben;
                case (int)PropertiesEnum.BuchTxt:
                    return Properties.BuchTxt;
                case (int)PropertiesEnum.Status:
                    return Properties.Status;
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
                    case @"KontoNrSoll":
                        return PropertiesInt.KontoNrSoll;
                    case @"KontoNrHaben":
                        return PropertiesInt.KontoNrHaben;
                    case @"BuchTxt":
                        return PropertiesInt.BuchTxt;
                    case @"Status":
                        return PropertiesInt.Status;
                    default:
                        break;
                }
            }
            return -1;
        }
    }
}
