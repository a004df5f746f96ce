namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKostentraegerTempIRW
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKostentraegerTempIRWConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKostentraegerTempIRW";
        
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
                case PropertiesInt.KtrNr:
                    return Properties.KtrNr;
                case PropertiesInt.KtrBezK:
                    return Properties.KtrBezK;
                case PropertiesInt.KtrBezL:
                    return Properties.KtrBezL;
                case PropertiesInt.Bezug:
                    return Properties.Bezug;
                case PropertiesInt.ConnectionId:
                    return Properties.ConnectionId;
                case PropertiesInt.InstanzId:
                    return Properties.InstanzId;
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
                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;
                case Properties.KtrBezK:
                    return PropertiesInt.KtrBezK;
                case Properties.KtrBezL:
                    return PropertiesInt.KtrBezL;
                case Properties.Bezug:
                    return PropertiesInt.Bezug;
                case Properties.ConnectionId:
                    return PropertiesInt.ConnectionId;
                case Properties.InstanzId:
                    return PropertiesInt.InstanzId;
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
            
            public const string KtrNr = "KtrNr";
            
            public const string KtrBezK = "KtrBezK";
            
            public const string KtrBezL = "KtrBezL";
            
            public const string Bezug = "Bezug";
            
            public const string ConnectionId = "ConnectionId";
            
            public const string InstanzId = "InstanzId";
        }
        
        /// <summary>
        /// Aufzählungskonstanten der Properties (zugehörigen Indizes)
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId,
            
            WjId,
            
            KtrNr,
            
            KtrBezK,
            
            KtrBezL,
            
            Bezug,
            
            ConnectionId,
            
            InstanzId,
        }
        
        /// <summary>
        /// Indizes der Properties
        /// </summary>
        public struct PropertiesInt
        {
            
            public const System.Int32 MdtId = 0;
            
            public const System.Int32 WjId = 1;
            
            public const System.Int32 KtrNr = 2;
            
            public const System.Int32 KtrBezK = 3;
            
            public const System.Int32 KtrBezL = 4;
            
            public const System.Int32 Bezug = 5;
            
            public const System.Int32 ConnectionId = 6;
            
            public const System.Int32 InstanzId = 7;
        }
    }
}
