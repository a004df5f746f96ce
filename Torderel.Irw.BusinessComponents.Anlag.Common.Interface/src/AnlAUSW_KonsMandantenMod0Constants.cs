namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("Cockpit", "")]
    public partial struct AnlAUSW_KonsMandantenMod0Constants
    {
        
        /// <summary>
        /// Constant TypeName value
        /// </summary>
        public const string TypeName = "AnlAUSW_KonsMandantenMod0";
        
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
                    return "MdtId";
                case 1:
                    return "Berater";
                case 2:
                    return "Mandant";
                case 3:
                    return "MandName";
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
                case "MdtId":
                    return 0;
                case "Berater":
                    return 1;
                case "Mandant":
                    return 2;
                case "MandName":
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
            
            public const string MdtId = "MdtId";
            
            public const string Berater = "Berater";
            
            public const string Mandant = "Mandant";
            
            public const string MandName = "MandName";
        }
        
        /// <summary>
        /// Properties constants as enum
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId = 0,
            
            Berater = 1,
            
            Mandant = 2,
            
            MandName = 3,
        }
        
        /// <summary>
        /// Properties constants as int
        /// </summary>
        public struct PropertiesInt
        {
            
            public const int MdtId = 0;
            
            public const int Berater = 1;
            
            public const int Mandant = 2;
            
            public const int MandName = 3;
        }
    }
}
