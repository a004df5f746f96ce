namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Auto-generated struct to facilitate referring to type and property names as constant values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlTempBewegListeConstants
    {
        
        public const string TypeName = "AnlTempBewegListe";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionId:
                    return "ConnectionId";                
                case PropertiesInt.MdtId:
                    return "MdtId";                
                case PropertiesInt.Bereich:
                    return "Bereich";                
                case PropertiesInt.WjId:
                    return "WjId";                
                case PropertiesInt.WgId:
                    return "WgId";                
                case PropertiesInt.BewegDatum:
                    return "BewegDatum";                
                case PropertiesInt.BewegArtNr:
                    return "BewegArtNr";                
                case PropertiesInt.IntNrBeweg:
                    return "IntNrBeweg";                
                case PropertiesInt.AhkBetrag:
                    return "AhkBetrag";                
                case PropertiesInt.AhkBetragWjBeg:
                    return "AhkBetragWjBeg";                
                case PropertiesInt.AhkBetragWjEnd:
                    return "AhkBetragWjEnd";                
                case PropertiesInt.Buchgewinn:
                    return "Buchgewinn";                
                case PropertiesInt.BuchTxt:
                    return "BuchTxt";                
                case PropertiesInt.Erloes:
                    return "Erloes";                
                case PropertiesInt.StWert:
                    return "StWert";                
                case PropertiesInt.StWertWjBeg:
                    return "StWertWjBeg";                
                case PropertiesInt.StWertWjEnd:
                    return "StWertWjEnd";                
                case PropertiesInt.KontoNr:
                    return "KontoNr";                
                case PropertiesInt.KstNr:
                    return "KstNr";                
                case PropertiesInt.KtrNr:
                    return "KtrNr";                
                case PropertiesInt.FilialNr:
                    return "FilialNr";                
                case PropertiesInt.AhkAbzugErst:
                    return "AhkAbzugErst";                
                case PropertiesInt.AltWaehrung:
                    return "AltWaehrung";                
                case PropertiesInt.AltWkz:
                    return "AltWkz";                
                case PropertiesInt.Kurs:
                    return "Kurs";                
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
                case "ConnectionId":
                    return PropertiesInt.ConnectionId;
                case "MdtId":
                    return PropertiesInt.MdtId;
                case "Bereich":
                    return PropertiesInt.Bereich;
                case "WjId":
                    return PropertiesInt.WjId;
                case "WgId":
                    return PropertiesInt.WgId;
                case "BewegDatum":
                    return PropertiesInt.BewegDatum;
                case "BewegArtNr":
                    return PropertiesInt.BewegArtNr;
                case "IntNrBeweg":
                    return PropertiesInt.IntNrBeweg;
                case "AhkBetrag":
                    return PropertiesInt.AhkBetrag;
                case "AhkBetragWjBeg":
                    return PropertiesInt.AhkBetragWjBeg;
                case "AhkBetragWjEnd":
                    return PropertiesInt.AhkBetragWjEnd;
                case "Buchgewinn":
                    return PropertiesInt.Buchgewinn;
                case "BuchTxt":
                    return PropertiesInt.BuchTxt;
                case "Erloes":
                    return PropertiesInt.Erloes;
                case "StWert":
                    return PropertiesInt.StWert;
                case "StWertWjBeg":
                    return PropertiesInt.StWertWjBeg;
                case "StWertWjEnd":
                    return PropertiesInt.StWertWjEnd;
                case "KontoNr":
                    return PropertiesInt.KontoNr;
                case "KstNr":
                    return PropertiesInt.KstNr;
                case "KtrNr":
                    return PropertiesInt.KtrNr;
                case "FilialNr":
                    return PropertiesInt.FilialNr;
                case "AhkAbzugErst":
                    return PropertiesInt.AhkAbzugErst;
                case "AltWaehrung":
                    return PropertiesInt.AltWaehrung;
                case "AltWkz":
                    return PropertiesInt.AltWkz;
                case "Kurs":
                    return PropertiesInt.Kurs;
                case "InstanzId":
                    return PropertiesInt.InstanzId;
                default:
                    return -1;
            }
        }
        
        public struct Properties
        {
            
            public const string ConnectionId = "ConnectionId";

            public const string MdtId = "MdtId";

            public const string Bereich = "Bereich";

            public const string WjId = "WjId";

            public const string WgId = "WgId";

            public const string BewegDatum = "BewegDatum";

            public const string BewegArtNr = "BewegArtNr";

            public const string IntNrBeweg = "IntNrBeweg";

            public const string AhkBetrag = "AhkBetrag";

            public const string AhkBetragWjBeg = "AhkBetragWjBeg";

            public const string AhkBetragWjEnd = "AhkBetragWjEnd";

            public const string Buchgewinn = "Buchgewinn";

            public const string BuchTxt = "BuchTxt";

            public const string Erloes = "Erloes";

            public const string StWert = "StWert";

            public const string StWertWjBeg = "StWertWjBeg";

            public const string StWertWjEnd = "StWertWjEnd";

            public const string KontoNr = "KontoNr";

            public const string KstNr = "KstNr";

            public const string KtrNr = "KtrNr";

            public const string FilialNr = "FilialNr";

            public const string AhkAbzugErst = "AhkAbzugErst";

            public const string AltWaehrung = "AltWaehrung";

            public const string AltWkz = "AltWkz";

            public const string Kurs = "Kurs";

            public const string InstanzId = "InstanzId";
        }
        
        public enum PropertiesEnum
        {            
            ConnectionId,            
            MdtId,            
            Bereich,            
            WjId,            
            WgId,            
            BewegDatum,            
            BewegArtNr,            
            IntNrBeweg,            
            AhkBetrag,            
            AhkBetragWjBeg,            
            AhkBetragWjEnd,            
            Buchgewinn,            
            BuchTxt,            
            Erloes,            
            StWert,            
            StWertWjBeg,            
            StWertWjEnd,            
            KontoNr,            
            KstNr,            
            KtrNr,            
            FilialNr,            
            AhkAbzugErst,            
            AltWaehrung,            
            AltWkz,            
            Kurs,            
            InstanzId,
        }

        public struct PropertiesInt
        {
            public const int ConnectionId = 0;
            public const int MdtId = 1;
            public const int Bereich = 2;
            public const int WjId = 3;
            public const int WgId = 4;
            public const int BewegDatum = 5;
            public const int BewegArtNr = 6;
            public const int IntNrBeweg = 7;
            public const int AhkBetrag = 8;
            public const int AhkBetragWjBeg = 9;
            public const int AhkBetragWjEnd = 10;
            public const int Buchgewinn = 11;
            public const int BuchTxt = 12;
            public const int Erloes = 13;
            public const int StWert = 14;
            public const int StWertWjBeg = 15;
            public const int StWertWjEnd = 16;
            public const int KontoNr = 17;
            public const int KstNr = 18;
            public const int KtrNr = 19;
            public const int FilialNr = 20;
            public const int AhkAbzugErst = 21;
            public const int AltWaehrung = 22;
            public const int AltWkz = 23;
            public const int Kurs = 24;
            public const int InstanzId = 25;
        }
    }
}
