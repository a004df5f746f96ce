namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKostenstelle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKostenstelleConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKostenstelle";
        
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
                case PropertiesInt.KstNr:
                    return Properties.KstNr;
                case PropertiesInt.KstBezK:
                    return Properties.KstBezK;
                case PropertiesInt.KstBezL:
                    return Properties.KstBezL;
                case PropertiesInt.Bezug:
                    return Properties.Bezug;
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
                case Properties.KstNr:
                    return PropertiesInt.KstNr;
                case Properties.KstBezK:
                    return PropertiesInt.KstBezK;
                case Properties.KstBezL:
                    return PropertiesInt.KstBezL;
                case Properties.Bezug:
                    return PropertiesInt.Bezug;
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
            
            public const string KstNr = "KstNr";
            
            public const string KstBezK = "KstBezK";
            
            public const string KstBezL = "KstBezL";
            
            public const string Bezug = "Bezug";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId,
            
            WjId,
            
            KstNr,
            
            KstBezK,
            
            KstBezL,
            
            Bezug,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 MdtId = 0;
            
            public const System.Int32 WjId = 1;
            
            public const System.Int32 KstNr = 2;
            
            public const System.Int32 KstBezK = 3;
            
            public const System.Int32 KstBezL = 4;
            
            public const System.Int32 Bezug = 5;
        }
    }
}
