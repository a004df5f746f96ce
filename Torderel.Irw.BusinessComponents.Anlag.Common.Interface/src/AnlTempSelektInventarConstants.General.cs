namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlTempSelektInventarConstants
    {
        
        public const string TypeName = "AnlTempSelektInventar";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionId:
                    return "ConnectionId";                
                case PropertiesInt.SelTyp:
                    return "SelTyp";                
                case PropertiesInt.WgId:
                    return "WgId";                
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
                case "SelTyp":
                    return PropertiesInt.SelTyp;
                case "WgId":
                    return PropertiesInt.WgId;
                default:
                    return -1;
            }
        }
        
        public struct Properties
        {
            
            public const string ConnectionId = "ConnectionId";

            public const string SelTyp = "SelTyp";

            public const string WgId = "WgId";
        }
        
        public enum PropertiesEnum
        {            
            ConnectionId,            
            SelTyp,            
            WgId,
        }

        public struct PropertiesInt
        {
            public const int ConnectionId = 0;
            public const int SelTyp = 1;
            public const int WgId = 2;
        }
    }
}
