namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKtoVorbelegungStandard
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKtoVorbelegungStandardConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKtoVorbelegungStandard";
        
        /// <summary>
        /// Name des Property mit übergebenem Index. 
        /// </summary>
        /// <param name="propertyIndex">Index des Property</param>
        /// <returns>Name des Property</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.Konto:
                    return Properties.Konto;
                case PropertiesInt.Bezeichnung:
                    return Properties.Bezeichnung;
                case PropertiesInt.Vorbelegung:
                    return Properties.Vorbelegung;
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
                case Properties.Konto:
                    return PropertiesInt.Konto;
                case Properties.Bezeichnung:
                    return PropertiesInt.Bezeichnung;
                case Properties.Vorbelegung:
                    return PropertiesInt.Vorbelegung;
            }
            return -1;
        }
        
        /// <summary>
        /// Namenskonstanten der Properties
        /// </summary>
        public struct Properties
        {
            
            public const string Konto = "Konto";
            
            public const string Bezeichnung = "Bezeichnung";
            
            public const string Vorbelegung = "Vorbelegung";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            Konto,
            
            Bezeichnung,
            
            Vorbelegung,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 Konto = 0;
            
            public const System.Int32 Bezeichnung = 1;
            
            public const System.Int32 Vorbelegung = 2;
        }
    }
}
