namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlLieferant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlLieferantConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlLieferant";
        
        /// <summary>
        /// Name des Property mit übergebenem Index. 
        /// </summary>
        /// <param name="propertyIndex">Index des Property</param>
        /// <returns>Name des Property</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                    return Properties.MdtId;
                case PropertiesInt.WjId:
                    return Properties.WjId;
                case PropertiesInt.LieferantenNr:
                    return Properties.LieferantenNr;
                case PropertiesInt.Name:
                    return Properties.Name;
                case PropertiesInt.Strasse:
                    return Properties.Strasse;
                case PropertiesInt.Plz:
                    return Properties.Plz;
                case PropertiesInt.Ort:
                    return Properties.Ort;
                case PropertiesInt.Postfach:
                    return Properties.Postfach;
                default:
                    return null;
                }
        }
        
        /// <summary>
        /// Index des Property mit übergebenem Namen. 
        /// </summary>
        /// <param name="propertyName">Name des Property</param>
        /// <returns>Index des Property</returns>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                    return PropertiesInt.MdtId;
                case Properties.WjId:
                    return PropertiesInt.WjId;
                case Properties.LieferantenNr:
                    return PropertiesInt.LieferantenNr;
                case Properties.Name:
                    return PropertiesInt.Name;
                case Properties.Strasse:
                    return PropertiesInt.Strasse;
                case Properties.Plz:
                    return PropertiesInt.Plz;
                case Properties.Ort:
                    return PropertiesInt.Ort;
                case Properties.Postfach:
                    return PropertiesInt.Postfach;
            }
            return -1;
        }
        
        /// <summary>
        /// Namenskonstanten der Properties
        /// </summary>
        public struct Properties
        {
            
            public const string MdtId = "MdtId";
            
            public const string WjId = "WjId";
            
            public const string LieferantenNr = "LieferantenNr";
            
            public const string Name = "Name";
            
            public const string Strasse = "Strasse";
            
            public const string Plz = "Plz";
            
            public const string Ort = "Ort";
            
            public const string Postfach = "Postfach";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId,
            
            WjId,
            
            LieferantenNr,
            
            Name,
            
            Strasse,
            
            Plz,
            
            Ort,
            
            Postfach,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 MdtId = 0;
            
            public const System.Int32 WjId = 1;
            
            public const System.Int32 LieferantenNr = 2;
            
            public const System.Int32 Name = 3;
            
            public const System.Int32 Strasse = 4;
            
            public const System.Int32 Plz = 5;
            
            public const System.Int32 Ort = 6;
            
            public const System.Int32 Postfach = 7;
        }
    }
}
