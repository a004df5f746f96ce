namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlTempBebuchtekontenConstants
    {
        
        public const string TypeName = "AnlTempBebuchtekonten";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.SPID:
                    return "SPID";                
                case PropertiesInt.KontoNr:
                    return "KontoNr";                
                case PropertiesInt.BsArtBebuchte:
                    return "BsArtBebuchte";                
                case PropertiesInt.BsArtBuchsaetze:
                    return "BsArtBuchsaetze";                
                default:
                    return null;
            }
        }
        
        
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "SPID":
                    return PropertiesInt.SPID;
                case "KontoNr":
                    return PropertiesInt.KontoNr;
                case "BsArtBebuchte":
                    return PropertiesInt.BsArtBebuchte;
                case "BsArtBuchsaetze":
                    return PropertiesInt.BsArtBuchsaetze;
                default:
                    return -1;
            }
        }
        
        public struct Properties
        {
            
            public const string SPID = "SPID";

            public const string KontoNr = "KontoNr";

            public const string BsArtBebuchte = "BsArtBebuchte";

            public const string BsArtBuchsaetze = "BsArtBuchsaetze";
        }
        
        public enum PropertiesEnum
        {            
            SPID,            
            KontoNr,            
            BsArtBebuchte,            
            BsArtBuchsaetze,
        }

        public struct PropertiesInt
        {
            public const int SPID = 0;
            public const int KontoNr = 1;
            public const int BsArtBebuchte = 2;
            public const int BsArtBuchsaetze = 3;
        }
    }
}
