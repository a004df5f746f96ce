namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlSchnittEinstellung.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlSchnittEinstellungConstants
    {
        
        public const string TypeName = @"AnlSchnittEinstellung";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlSchnittEinstellung.
        // </summary>
        public struct Properties {
            
            public const string MdtId = @"MdtId";
            
            public const string Anwendung = @"Anwendung";
            
            public const string Bereich = @"Bereich";
            
            public const string WjId = @"WjId";
            
            public const string AbgangGewinn = @"AbgangGewinn";
            
            public const string AbgangVerlust = @"AbgangVerlust";
            
            public const string ASPWerte = @"ASPWerte";
            
            public const string AuflNOeffZuw = @"AuflNOeffZuw";
            
            public const string AuflOeffZuw = @"AuflOeffZuw";
            
            public const string AuflSoAfa = @"AuflSoAfa";
            
            public const string BelegNr = @"BelegNr";
            
            public const string BuchDat = @"BuchDat";
            
            public const string NAfA = @"NAfA";
            
            public const string NrFortlaufend = @"NrFortlaufend";
            
            public const string Passwort = @"Passwort";
            
            public const string SAfA = @"SAfA";
            
            public const string Teilwert = @"Teilwert";
            
            public const string Zuschreibung = @"Zuschreibung";
            
            public const string KalkZinsen = @"KalkZinsen";
            
            public const string UstKorrektur = @"UstKorrektur";
            
            public const string AhkAbzug = @"AhkAbzug";
            
            public const string AuflAhkAbzug = @"AuflAhkAbzug";
            
            public const string AuflRuecklNeubew = @"AuflRuecklNeubew";
            
            public const string BuchfDv = @"BuchfDv";
            
            public const string BuchfMitKontieren = @"BuchfMitKontieren";
            
            public const string BuchfOhneKontieren = @"BuchfOhneKontieren";
            
            public const string Kontieren = @"Kontieren";
            
            public const string RuecklNeubew = @"RuecklNeubew";
            
            public const string UeberwachBuch = @"UeberwachBuch";
            
            public const string RuecklAnspar = @"RuecklAnspar";
            
            public const string AuflFBiGpflicht = @"AuflFBiGpflicht";
            
            public const string AuflFBiGfrei = @"AuflFBiGfrei";
        }
        
        // <summary>
        // Enum of alle properties of AnlSchnittEinstellung.
        // </summary>
        public enum PropertiesEnum : int {
            
            MdtId = 0,
            
            Anwendung = 1,
            
            Bereich = 2,
            
            WjId = 3,
            
            AbgangGewinn = 4,
            
            AbgangVerlust = 5,
            
            ASPWerte = 6,
            
            AuflNOeffZuw = 7,
            
            AuflOeffZuw = 8,
            
            AuflSoAfa = 9,
            
            BelegNr = 10,
            
            BuchDat = 11,
            
            NAfA = 12,
            
            NrFortlaufend = 13,
            
            Passwort = 14,
            
            SAfA = 15,
            
            Teilwert = 16,
            
            Zuschreibung = 17,
            
            KalkZinsen = 18,
            
            UstKorrektur = 19,
            
            AhkAbzug = 20,
            
            AuflAhkAbzug = 21,
            
            AuflRuecklNeubew = 22,
            
            BuchfDv = 23,
            
            BuchfMitKontieren = 24,
            
            BuchfOhneKontieren = 25,
            
            Kontieren = 26,
            
            RuecklNeubew = 27,
            
            UeberwachBuch = 28,
            
            RuecklAnspar = 29,
            
            AuflFBiGpflicht = 30,
            
            AuflFBiGfrei = 31,
        }
        
        // <summary>
        // Struct of all property indices of AnlSchnittEinstellung.
        // </summary>
        public struct PropertiesInt {
            
            public const int MdtId = 0;
            
            public const int Anwendung = 1;
            
            public const int Bereich = 2;
            
            public const int WjId = 3;
            
            public const int AbgangGewinn = 4;
            
            public const int AbgangVerlust = 5;
            
            public const int ASPWerte = 6;
            
            public const int AuflNOeffZuw = 7;
            
            public const int AuflOeffZuw = 8;
            
            public const int AuflSoAfa = 9;
            
            public const int BelegNr = 10;
            
            public const int BuchDat = 11;
            
            public const int NAfA = 12;
            
            public const int NrFortlaufend = 13;
            
            public const int Passwort = 14;
            
            public const int SAfA = 15;
            
            public const int Teilwert = 16;
            
            public const int Zuschreibung = 17;
            
            public const int KalkZinsen = 18;
            
            public const int UstKorrektur = 19;
            
            public const int AhkAbzug = 20;
            
            public const int AuflAhkAbzug = 21;
            
            public const int AuflRuecklNeubew = 22;
            
            public const int BuchfDv = 23;
            
            public const int BuchfMitKontieren = 24;
            
            public const int BuchfOhneKontieren = 25;
            
            public const int Kontieren = 26;
            
            public const int RuecklNeubew = 27;
            
            public const int UeberwachBuch = 28;
            
            public const int RuecklAnspar = 29;
            
            public const int AuflFBiGpflicht = 30;
            
            public const int AuflFBiGfrei = 31;
        }
        
        // <summary>
        // Converts an index to a name.
        // </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.MdtId:
                    return Properties.MdtId;
                case (int)PropertiesEnum.Anwendung:
                    return Properties.Anwendung;
                case (int)PropertiesEnum.Bereich:
                    return Properties.Bereich;
                case (int)PropertiesEnum.WjId:
                    return Properties.WjId;
                case (int)PropertiesEnum.AbgangGewinn:
                    return Properties.AbgangGewinn;
                case (int)PropertiesEnum.AbgangVerlust:
                    return Properties.AbgangVerlust;
                case (int)PropertiesEnum.ASPWerte:
                    return Properties.ASPWerte;
                case (int)PropertiesEnum.AuflNOeffZuw:
                    return Properties.AuflNOeffZuw;
                case (int)PropertiesEnum.AuflOeffZuw:
                    return Properties.AuflOeffZuw;
                case (int)PropertiesEnum.AuflSoAfa:
                    return Properties.AuflSoAfa;
                case (int)PropertiesEnum.BelegNr:
                    return Properties.BelegNr;
                case (int)PropertiesEnum.BuchDat:
                    return Properties.BuchDat;
                case (int)PropertiesEnum.NAfA:
                    return Properties.NAfA;
                case (int)PropertiesEnum.NrFortlaufend:
                    return Properties.NrFortlaufend;
                case (int)PropertiesEnum.Passwort:
                    return Properties.Passwort;
                case (int)PropertiesEnum.SAfA:
                    return Properties.SAfA;
                case (int)PropertiesEnum.Teilwert:
                    return Properties.Teilwert;
                case (int)PropertiesEnum.Zuschreibung:
                    return Properties.Zuschreibung;
                case (int)PropertiesEnum.KalkZinsen:
                    return Properties.KalkZinsen;
                case (int)PropertiesEnum.UstKorrektur:
                    return Properties.UstKorrektur;
                case (int)PropertiesEnum.AhkAbzug:
                    return Properties.AhkAbzug;
                case (int)PropertiesEnum.AuflAhkAbzug:
                    return Properties.AuflAhkAbzug;
                case (int)PropertiesEnum.AuflRuecklNeubew:
                    return Properties.AuflRuecklNeubew;
                case (int)PropertiesEnum.BuchfDv:
                    return Properties.BuchfDv;
                case (int)PropertiesEnum.BuchfMitKontieren:
                    return Properties.BuchfMitKontieren;
                case (int)PropertiesEnum.BuchfOhneKontieren:
                    return Properties.BuchfOhneKontieren;
                case (int)PropertiesEnum.Kontieren:
                    return Properties.Kontieren;
                case (int)PropertiesEnum.RuecklNeubew:
                    return Properties.RuecklNeubew;
                case (int)PropertiesEnum.UeberwachBuch:
                    return Properties.UeberwachBuch;
                case (int)PropertiesEnum.RuecklAnspar:
                    return Properties.RuecklAnspar;
                case (int)PropertiesEnum.AuflFBiGpflicht:
                    return Properties.AuflFBiGpflicht;
                case (int)PropertiesEnum.AuflFBiGfrei:
                    return Properties.AuflFBiGfrei;
                default:
                    break;
            }
            return null;
        }
        
        // <summary>
        // Converts a name to an index.
        // </summary>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case @"MdtId":
                    return PropertiesInt.MdtId;
                case @"Anwendung":
                    return PropertiesInt.Anwendung;
                case @"Bereich":
                    return PropertiesInt.Bereich;
                case @"WjId":
                    return PropertiesInt.WjId;
                case @"AbgangGewinn":
                    return PropertiesInt.AbgangGewinn;
                case @"AbgangVerlust":
                    return PropertiesInt.AbgangVerlust;
                case @"ASPWerte":
                    return PropertiesInt.ASPWerte;
                case @"AuflNOeffZuw":
                    return PropertiesInt.AuflNOeffZuw;
                case @"AuflOeffZuw":
                    return PropertiesInt.AuflOeffZuw;
                case @"AuflSoAfa":
                    return PropertiesInt.AuflSoAfa;
                case @"BelegNr":
                    return PropertiesInt.BelegNr;
                case @"BuchDat":
                    return PropertiesInt.BuchDat;
                case @"NAfA":
                    return PropertiesInt.NAfA;
                case @"NrFortlaufend":
                    return PropertiesInt.NrFortlaufend;
                case @"Passwort":
                    return PropertiesInt.Passwort;
                case @"SAfA":
                    return PropertiesInt.SAfA;
                case @"Teilwert":
                    return PropertiesInt.Teilwert;
                case @"Zuschreibung":
                    return PropertiesInt.Zuschreibung;
                case @"KalkZinsen":
                    return PropertiesInt.KalkZinsen;
                case @"UstKorrektur":
                    return PropertiesInt.UstKorrektur;
                case @"AhkAbzug":
                    return PropertiesInt.AhkAbzug;
                case @"AuflAhkAbzug":
                    return PropertiesInt.AuflAhkAbzug;
                case @"AuflRuecklNeubew":
                    return PropertiesInt.AuflRuecklNeubew;
                case @"BuchfDv":
                    return PropertiesInt.BuchfDv;
                case @"BuchfMitKontieren":
                    return PropertiesInt.BuchfMitKontieren;
                case @"BuchfOhneKontieren":
                    return PropertiesInt.BuchfOhneKontieren;
                case @"Kontieren":
                    return PropertiesInt.Kontieren;
                case @"RuecklNeubew":
                    return PropertiesInt.RuecklNeubew;
                case @"UeberwachBuch":
                    return PropertiesInt.UeberwachBuch;
                case @"RuecklAnspar":
                    return PropertiesInt.RuecklAnspar;
                case @"AuflFBiGpflicht":
                    return PropertiesInt.AuflFBiGpflicht;
                case @"AuflFBiGfrei":
                    return PropertiesInt.AuflFBiGfrei;
                default:
                    break;
            }
            return -1;
        }
    }
}
