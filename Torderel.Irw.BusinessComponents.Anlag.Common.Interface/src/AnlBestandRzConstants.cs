namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("Cockpit", "")]
    public partial struct AnlBestandRzConstants
    {
        
        /// <summary>
        /// Constant TypeName value
        /// </summary>
        public const string TypeName = "AnlBestandRz";
        
        /// <summary>
        /// This method return property name based on property index
        /// </summary>
        /// <param name="propertyIndex">Property index</param>
        /// <returns>Name</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case 0:
                    return "ZmsdNr";
                case 1:
                    return "MandNr";
                case 2:
                    return "MdtNameKurz";
                case 3:
                    return "WjAnf";
                case 4:
                    return "WjEnd";
                case 5:
                    return "Bereich";
                case 6:
                    return "SichDatRZ";
                case 7:
                    return "AnzahlInv";
                case 8:
                    return "LoeschDatRZ";
                case 9:
                    return "AuswahlDatRZ";
                case 10:
                    return "BeraterNr";
                case 11:
                    return "Basiswaehrung";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// This method return property index based on property name
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <returns>Index</returns>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "ZmsdNr":
                    return 0;
                case "MandNr":
                    return 1;
                case "MdtNameKurz":
                    return 2;
                case "WjAnf":
                    return 3;
                case "WjEnd":
                    return 4;
                case "Bereich":
                    return 5;
                case "SichDatRZ":
                    return 6;
                case "AnzahlInv":
                    return 7;
                case "LoeschDatRZ":
                    return 8;
                case "AuswahlDatRZ":
                    return 9;
                case "BeraterNr":
                    return 10;
                case "Basiswaehrung":
                    return 11;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Properties constants as string
        /// </summary>
        public struct Properties
        {
            
            public const string ZmsdNr = "ZmsdNr";
            
            public const string MandNr = "MandNr";
            
            public const string MdtNameKurz = "MdtNameKurz";
            
            public const string WjAnf = "WjAnf";
            
            public const string WjEnd = "WjEnd";
            
            public const string Bereich = "Bereich";
            
            public const string SichDatRZ = "SichDatRZ";
            
            public const string AnzahlInv = "AnzahlInv";
            
            public const string LoeschDatRZ = "LoeschDatRZ";
            
            public const string AuswahlDatRZ = "AuswahlDatRZ";
            
            public const string BeraterNr = "BeraterNr";
            
            public const string Basiswaehrung = "Basiswaehrung";
        }
        
        /// <summary>
        /// Properties constants as enum
        /// </summary>
        public enum PropertiesEnum
        {
            
            ZmsdNr = 0,
            
            MandNr = 1,
            
            MdtNameKurz = 2,
            
            WjAnf = 3,
            
            WjEnd = 4,
            
            Bereich = 5,
            
            SichDatRZ = 6,
            
            AnzahlInv = 7,
            
            LoeschDatRZ = 8,
            
            AuswahlDatRZ = 9,
            
            BeraterNr = 10,
            
            Basiswaehrung = 11,
        }
        
        /// <summary>
        /// Properties constants as int
        /// </summary>
        public struct PropertiesInt
        {
            
            public const int ZmsdNr = 0;
            
            public const int MandNr = 1;
            
            public const int MdtNameKurz = 2;
            
            public const int WjAnf = 3;
            
            public const int WjEnd = 4;
            
            public const int Bereich = 5;
            
            public const int SichDatRZ = 6;
            
            public const int AnzahlInv = 7;
            
            public const int LoeschDatRZ = 8;
            
            public const int AuswahlDatRZ = 9;
            
            public const int BeraterNr = 10;
            
            public const int Basiswaehrung = 11;
        }
    }
}
