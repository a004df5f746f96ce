namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlTempSAfaErhListeConstants
    {
        public const string TypeName = "AnlTempSAfaErhListe";
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionID:
                    return "ConnectionID";
                case PropertiesInt.MdtId:
                    return "MdtId";
                case PropertiesInt.Bereich:
                    return "Bereich";
                case PropertiesInt.WjId:
                    return "WjId";
                case PropertiesInt.WgId:
                    return "WgId";
                case PropertiesInt.BewegArtNr:
                    return "BewegArtNr";
                case PropertiesInt.AhkBetragWjEnd:
                    return "AhkBetragWjEnd";
                case PropertiesInt.NAfaVj:
                    return "NAfaVj";
                case PropertiesInt.NAfaLj:
                    return "NAfaLj";
                case PropertiesInt.SAfaGes:
                    return "SAfaGes";
                case PropertiesInt.SAfaLj:
                    return "SAfaLj";
                case PropertiesInt.SAfaOffenLj:
                    return "SAfaOffenLj";
                case PropertiesInt.SAfaAufgeVj:
                    return "SAfaAufgeVj";
                case PropertiesInt.StWertWjEnd:
                    return "StWertWjEnd";
                case PropertiesInt.InstanzId:
                    return "InstanzId";
                default:
                    return null;
            }
        }
        
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "ConnectionID":
                    return PropertiesInt.ConnectionID;
                case "MdtId":
                    return PropertiesInt.MdtId;
                case "Bereich":
                    return PropertiesInt.Bereich;
                case "WjId":
                    return PropertiesInt.WjId;
                case "WgId":
                    return PropertiesInt.WgId;
                case "BewegArtNr":
                    return PropertiesInt.BewegArtNr;
                case "AhkBetragWjEnd":
                    return PropertiesInt.AhkBetragWjEnd;
                case "NAfaVj":
                    return PropertiesInt.NAfaVj;
                case "NAfaLj":
                    return PropertiesInt.NAfaLj;
                case "SAfaGes":
                    return PropertiesInt.SAfaGes;
                case "SAfaLj":
                    return PropertiesInt.SAfaLj;
                case "SAfaOffenLj":
                    return PropertiesInt.SAfaOffenLj;
                case "SAfaAufgeVj":
                    return PropertiesInt.SAfaAufgeVj;
                case "StWertWjEnd":
                    return PropertiesInt.StWertWjEnd;
                case "InstanzId":
                    return PropertiesInt.InstanzId;
                default:
                    return -1;
            }
        }

        public struct Properties
        {
            public const string ConnectionID = "ConnectionID";
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string WgId = "WgId";
            public const string BewegArtNr = "BewegArtNr";
            public const string AhkBetragWjEnd = "AhkBetragWjEnd";
            public const string NAfaVj = "NAfaVj";
            public const string NAfaLj = "NAfaLj";
            public const string SAfaGes = "SAfaGes";
            public const string SAfaLj = "SAfaLj";
            public const string SAfaOffenLj = "SAfaOffenLj";
            public const string SAfaAufgeVj = "SAfaAufgeVj";
            public const string StWertWjEnd = "StWertWjEnd";
            public const string InstanzId = "InstanzId";
        }

        public enum PropertiesEnum
        {
            ConnectionID,
            MdtId,
            Bereich,
            WjId,
            WgId,
            BewegArtNr,
            AhkBetragWjEnd,
            NAfaVj,
            NAfaLj,
            SAfaGes,
            SAfaLj,
            SAfaOffenLj,
            SAfaAufgeVj,
            StWertWjEnd,
            InstanzId,
        }

        public struct PropertiesInt
        {
            public const int ConnectionID = 0;
            public const int MdtId = 1;
            public const int Bereich = 2;
            public const int WjId = 3;
            public const int WgId = 4;
            public const int BewegArtNr = 5;
            public const int AhkBetragWjEnd = 6;
            public const int NAfaVj = 7;
            public const int NAfaLj = 8;
            public const int SAfaGes = 9;
            public const int SAfaLj = 10;
            public const int SAfaOffenLj = 11;
            public const int SAfaAufgeVj = 12;
            public const int StWertWjEnd = 13;
            public const int InstanzId = 14;
        }
    }
}
