namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("Cockpit", "")]
    public partial struct AnlBebuchteKontenIRWConstants
    {
        
        /// <summary>
        /// Constant TypeName value
        /// </summary>
        public const string TypeName = "AnlBebuchteKontenIRW";
        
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
                    return "KontoNr";
                case 1:
                    return "KBez";
                case 2:
                    return "Kategorie";
                case 3:
                    return "Sortierung";
                case 4:
                    return "BsArt";
                case 5:
                    return "BsArtName";
                case 6:
                    return "SollKonto";
                case 7:
                    return "HabenKonto";
                case 8:
                    return "BuchTxt";
                case 9:
                    return "Status";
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
                case "KontoNr":
                    return 0;
                case "KBez":
                    return 1;
                case "Kategorie":
                    return 2;
                case "Sortierung":
                    return 3;
                case "BsArt":
                    return 4;
                case "BsArtName":
                    return 5;
                case "SollKonto":
                    return 6;
                case "HabenKonto":
                    return 7;
                case "BuchTxt":
                    return 8;
                case "Status":
                    return 9;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Properties constants as string
        /// </summary>
        public struct Properties
        {
            
            public const string KontoNr = "KontoNr";
            
            public const string KBez = "KBez";
            
            public const string Kategorie = "Kategorie";
            
            public const string Sortierung = "Sortierung";
            
            public const string BsArt = "BsArt";
            
            public const string BsArtName = "BsArtName";
            
            public const string SollKonto = "SollKonto";
            
            public const string HabenKonto = "HabenKonto";
            
            public const string BuchTxt = "BuchTxt";
            
            public const string Status = "Status";
        }
        
        /// <summary>
        /// Properties constants as enum
        /// </summary>
        public enum PropertiesEnum
        {
            
            KontoNr = 0,
            
            KBez = 1,
            
            Kategorie = 2,
            
            Sortierung = 3,
            
            BsArt = 4,
            
            BsArtName = 5,
            
            SollKonto = 6,
            
            HabenKonto = 7,
            
            BuchTxt = 8,
            
            Status = 9,
        }
        
        /// <summary>
        /// Properties constants as int
        /// </summary>
        public struct PropertiesInt
        {
            
            public const int KontoNr = 0;
            
            public const int KBez = 1;
            
            public const int Kategorie = 2;
            
            public const int Sortierung = 3;
            
            public const int BsArt = 4;
            
            public const int BsArtName = 5;
            
            public const int SollKonto = 6;
            
            public const int HabenKonto = 7;
            
            public const int BuchTxt = 8;
            
            public const int Status = 9;
        }
    }
}
