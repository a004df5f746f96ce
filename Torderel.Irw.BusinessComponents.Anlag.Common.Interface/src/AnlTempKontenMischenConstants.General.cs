namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlTempKontenMischenConstants
    {
        
        public const string TypeName = "AnlTempKontenMischen";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionId:
                    return "ConnectionId";                
                case PropertiesInt.KontoNr:
                    return "KontoNr";                
                default:
                    return null;
            }
        }
        
        
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "ConnectionId":
                    return PropertiesInt.ConnectionId;
                case "KontoNr":
                    return PropertiesInt.KontoNr;
                default:
                    return -1;
            }
        }
        
        public struct Properties
        {
            
            public const string ConnectionId = "ConnectionId";

            public const string KontoNr = "KontoNr";
        }
        
        public enum PropertiesEnum
        {            
            ConnectionId,            
            KontoNr,
        }

        public struct PropertiesInt
        {
            public const int ConnectionId = 0;
            public const int KontoNr = 1;
        }
    }
}
