namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("Cockpit", "")]
    public partial struct AnlAUSW_ZotSSFPErstellungTempConstants
    {
        
        /// <summary>
        /// Constant TypeName value
        /// </summary>
        public const string TypeName = "AnlAUSW_ZotSSFPErstellungTemp";
        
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
                    return "ZotMdtId";
                case 1:
                    return "ZotWjId";
                case 2:
                    return "ZotNr";
                case 3:
                    return "ZotMAX_Ebene";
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
                case "ZotMdtId":
                    return 0;
                case "ZotWjId":
                    return 1;
                case "ZotNr":
                    return 2;
                case "ZotMAX_Ebene":
                    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Properties constants as string
        /// </summary>
        public struct Properties
        {
            
            public const string ZotMdtId = "ZotMdtId";
            
            public const string ZotWjId = "ZotWjId";
            
            public const string ZotNr = "ZotNr";
            
            public const string ZotMAX_Ebene = "ZotMAX_Ebene";
        }
        
        /// <summary>
        /// Properties constants as enum
        /// </summary>
        public enum PropertiesEnum
        {
            
            ZotMdtId = 0,
            
            ZotWjId = 1,
            
            ZotNr = 2,
            
            ZotMAX_Ebene = 3,
        }
        
        /// <summary>
        /// Properties constants as int
        /// </summary>
        public struct PropertiesInt
        {
            
            public const int ZotMdtId = 0;
            
            public const int ZotWjId = 1;
            
            public const int ZotNr = 2;
            
            public const int ZotMAX_Ebene = 3;
        }
    }
}
