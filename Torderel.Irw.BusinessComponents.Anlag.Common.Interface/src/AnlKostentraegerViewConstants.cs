namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKostentraegerView
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKostentraegerViewConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKostentraegerView";
        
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
                case PropertiesInt.WjBeginn:
                    return Properties.WjBeginn;
                case PropertiesInt.WjEnde:
                    return Properties.WjEnde;
                case PropertiesInt.KtrNr:
                    return Properties.KtrNr;
                case PropertiesInt.KtrBezK:
                    return Properties.KtrBezK;
                case PropertiesInt.KtrBezL:
                    return Properties.KtrBezL;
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
                case Properties.WjBeginn:
                    return PropertiesInt.WjBeginn;
                case Properties.WjEnde:
                    return PropertiesInt.WjEnde;
                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;
                case Properties.KtrBezK:
                    return PropertiesInt.KtrBezK;
                case Properties.KtrBezL:
                    return PropertiesInt.KtrBezL;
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
            
            public const string WjBeginn = "WjBeginn";
            
            public const string WjEnde = "WjEnde";
            
            public const string KtrNr = "KtrNr";
            
            public const string KtrBezK = "KtrBezK";
            
            public const string KtrBezL = "KtrBezL";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId,
            
            WjId,
            
            WjBeginn,
            
            WjEnde,
            
            KtrNr,
            
            KtrBezK,
            
            KtrBezL,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 MdtId = 0;
            
            public const System.Int32 WjId = 1;
            
            public const System.Int32 WjBeginn = 2;
            
            public const System.Int32 WjEnde = 3;
            
            public const System.Int32 KtrNr = 4;
            
            public const System.Int32 KtrBezK = 5;
            
            public const System.Int32 KtrBezL = 6;
        }
    }
}
