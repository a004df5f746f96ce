namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlPreisIndexTab.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlPreisIndexTabConstants
    {
        
        public const string TypeName = @"AnlPreisIndexTab";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlPreisIndexTab.
        // </summary>
        public struct Properties {
            
            public const string MdtId = @"MdtId";
            
            public const string IndTabNr = @"IndTabNr";
            
            public const string PixArt = @"PixArt";
            
            public const string BasisJahr = @"BasisJahr";
            
            public const string TabBez = @"TabBez";
            
            public const string AendDatPix = @"AendDatPix";
            
            public const string IndJahrAend = @"IndJahrAend";
            
            public const string BasisPix = @"BasisPix";
        }
        
        // <summary>
        // Enum of alle properties of AnlPreisIndexTab.
        // </summary>
        public enum PropertiesEnum : int {
            
            MdtId = 0,
            
            IndTabNr = 1,
            
            PixArt = 2,
            
            BasisJahr = 3,
            
            TabBez = 4,
            
            AendDatPix = 5,
            
            IndJahrAend = 6,
            
            BasisPix = 7,
        }
        
        // <summary>
        // Struct of all property indices of AnlPreisIndexTab.
        // </summary>
        public struct PropertiesInt {
            
            public const int MdtId = 0;
            
            public const int IndTabNr = 1;
            
            public const int PixArt = 2;
            
            public const int BasisJahr = 3;
            
            public const int TabBez = 4;
            
            public const int AendDatPix = 5;
            
            public const int IndJahrAend = 6;
            
            public const int BasisPix = 7;
        }
        
        // <summary>
        // Converts an index to a name.
        // </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.MdtId:
                    return Properties.MdtId;
                case (int)PropertiesEnum.IndTabNr:
                    return Properties.IndTabNr;
                case (int)PropertiesEnum.PixArt:
                    return Properties.PixArt;
                case (int)PropertiesEnum.BasisJahr:
                    return Properties.BasisJahr;
                case (int)PropertiesEnum.TabBez:
                    return Properties.TabBez;
                case (int)PropertiesEnum.AendDatPix:
                    return Properties.AendDatPix;
                case (int)PropertiesEnum.IndJahrAend:
                    return Properties.IndJahrAend;
                case (int)PropertiesEnum.BasisPix:
                    return Properties.BasisPix;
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
            switch (propertyName)
            {
                case @"MdtId":
                    return PropertiesInt.MdtId;
                case @"IndTabNr":
                    return PropertiesInt.IndTabNr;
                case @"PixArt":
                    return PropertiesInt.PixArt;
                case @"BasisJahr":
                    return PropertiesInt.BasisJahr;
                case @"TabBez":
                    return PropertiesInt.TabBez;
                case @"AendDatPix":
                    return PropertiesInt.AendDatPix;
                case @"IndJahrAend":
                    return PropertiesInt.IndJahrAend;
                case @"BasisPix":
                    return PropertiesInt.BasisPix;
                default:
                    break;
            }
            return -1;
        }
    }
}
