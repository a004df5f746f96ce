namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Framework;
    
    
    /// <summary>
    /// Konstanten für AnlKostenstelleTempIRW
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlKostenstelleTempIRWConstants
    {
        
        /// <summary>
        /// Name des Business Objects.
        /// </summary>
        public const string TypeName = "AnlKostenstelleTempIRW";
        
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
                case Properties.KstNr:
                    return PropertiesInt.KstNr;
                case Properties.KstBezK:
                    return PropertiesInt.KstBezK;
                case Properties.KstBezL:
                    return PropertiesInt.KstBezL;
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
            
            public const string KstNr = "KstNr";
            
            public const string KstBezK = "KstBezK";
            
            public const string KstBezL = "KstBezL";
            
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
            
            KstNr,
            
            KstBezK,
            
            KstBezL,
            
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
            
            public const System.Int32 KstNr = 2;
            
            public const System.Int32 KstBezK = 3;
            
            public const System.Int32 KstBezL = 4;
            
            public const System.Int32 Bezug = 5;
            
            public const System.Int32 ConnectionId = 6;
            
            public const System.Int32 InstanzId = 7;
        }
    }
}
