namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("Cockpit", "")]
    public partial struct AnlBewegungConstants
    {
        
        /// <summary>
        /// Constant TypeName value
        /// </summary>
        public const string TypeName = "AnlBewegung";
        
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
                    return "Bereich";
                case 2:
                    return "WgId";
                case 3:
                    return "BewegDatum";
                case 4:
                    return "BewegArtNr";
                case 5:
                    return "IntNrBeweg";
                case 6:
                    return "KzIntExt";
                case 7:
                    return "StWert";
                case 8:
                    return "AnzMon";
                case 9:
                    return "AhkBetrag";
                case 10:
                    return "AbzugsArt";
                case 11:
                    return "SAfa";
                case 12:
                    return "NAfa";
                case 13:
                    return "Nachholung";
                case 14:
                    return "SAfaAufzuLj";
                case 15:
                    return "F_AhkBetrag";
                case 16:
                    return "F_NAfa";
                case 17:
                    return "F_SAfa";
                case 18:
                    return "F_StWert";
                case 19:
                    return "F_Bmgl";
                case 20:
                    return "FlagUmstellung";
                case 21:
                    return "EndeMonatSchicht";
                case 22:
                    return "EndeMonatIndiv";
                case 23:
                    return "BmglDatum";
                case 24:
                    return "KontoNrNeu";
                case 25:
                    return "KstNrNeu";
                case 26:
                    return "KtrNrNeu";
                case 27:
                    return "FilialNrNeu";
                case 28:
                    return "ZielInventarNr";
                case 29:
                    return "NdNeu";
                case 30:
                    return "StapelWgId";
                case 31:
                    return "Proz1";
                case 32:
                    return "Proz2";
                case 33:
                    return "AfaBeg";
                case 34:
                    return "ZuschNd";
                case 35:
                    return "AhkAbzugErst";
                case 36:
                    return "AhkAbzugVmst";
                case 37:
                    return "BuchTxt";
                case 38:
                    return "Bmgl";
                case 39:
                    return "BmglRestNd";
                case 40:
                    return "UmPlusDatum";
                case 41:
                    return "Erloes";
                case 42:
                    return "Buchgewinn";
                case 43:
                    return "AltWaehrung";
                case 44:
                    return "AltWkz";
                case 45:
                    return "BsKonto2";
                case 46:
                    return "BsBeleg1";
                case 47:
                    return "BsBeleg2";
                case 48:
                    return "BsSHKennung";
                case 49:
                    return "BsAbrNr";
                case 50:
                    return "EndgVerbAnw";
                case 51:
                    return "BuchsatzId";
                case 52:
                    return "Kurs";
                case 53:
                    return "VorlaufNr";
                case 54:
                    return "BewegId";
                case 55:
                    return "GeprueftAnl";
                case 56:
                    return "ImportZeit";
                case 57:
                    return "Vkz";
                case 58:
                    return "BuSchluessel";
                case 59:
                    return "BuSatz";
                case 60:
                    return "ZIBelegID";
                case 61:
                    return "FBiG";
                case 62:
                    return "DelVersion";
                case 63:
                    return "Stapelidentifikator";
                case 64:
                    return "Belegidentifikator";
                case 65:
                    return "Folgebuchungszaehler";
                case 66:
                    return "Splittsatzzaehler";
                case 67:
                    return "Kontorolle";
                case 68:
                    return "Kontobewegungstyp";
                case 69:
                    return "Erweiterungszaehler";
                case 70:
                    return "NAfaGewinn";
                case 71:
                    return "NAfaAufwand";
                case 72:
                    return "SAfaGewinn";
                case 73:
                    return "SAfaErtrag";
                case 74:
                    return "UmWgId";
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
                case "Bereich":
                    return 1;
                case "WgId":
                    return 2;
                case "BewegDatum":
                    return 3;
                case "BewegArtNr":
                    return 4;
                case "IntNrBeweg":
                    return 5;
                case "KzIntExt":
                    return 6;
                case "StWert":
                    return 7;
                case "AnzMon":
                    return 8;
                case "AhkBetrag":
                    return 9;
                case "AbzugsArt":
                    return 10;
                case "SAfa":
                    return 11;
                case "NAfa":
                    return 12;
                case "Nachholung":
                    return 13;
                case "SAfaAufzuLj":
                    return 14;
                case "F_AhkBetrag":
                    return 15;
                case "F_NAfa":
                    return 16;
                case "F_SAfa":
                    return 17;
                case "F_StWert":
                    return 18;
                case "F_Bmgl":
                    return 19;
                case "FlagUmstellung":
                    return 20;
                case "EndeMonatSchicht":
                    return 21;
                case "EndeMonatIndiv":
                    return 22;
                case "BmglDatum":
                    return 23;
                case "KontoNrNeu":
                    return 24;
                case "KstNrNeu":
                    return 25;
                case "KtrNrNeu":
                    return 26;
                case "FilialNrNeu":
                    return 27;
                case "ZielInventarNr":
                    return 28;
                case "NdNeu":
                    return 29;
                case "StapelWgId":
                    return 30;
                case "Proz1":
                    return 31;
                case "Proz2":
                    return 32;
                case "AfaBeg":
                    return 33;
                case "ZuschNd":
                    return 34;
                case "AhkAbzugErst":
                    return 35;
                case "AhkAbzugVmst":
                    return 36;
                case "BuchTxt":
                    return 37;
                case "Bmgl":
                    return 38;
                case "BmglRestNd":
                    return 39;
                case "UmPlusDatum":
                    return 40;
                case "Erloes":
                    return 41;
                case "Buchgewinn":
                    return 42;
                case "AltWaehrung":
                    return 43;
                case "AltWkz":
                    return 44;
                case "BsKonto2":
                    return 45;
                case "BsBeleg1":
                    return 46;
                case "BsBeleg2":
                    return 47;
                case "BsSHKennung":
                    return 48;
                case "BsAbrNr":
                    return 49;
                case "EndgVerbAnw":
                    return 50;
                case "BuchsatzId":
                    return 51;
                case "Kurs":
                    return 52;
                case "VorlaufNr":
                    return 53;
                case "BewegId":
                    return 54;
                case "GeprueftAnl":
                    return 55;
                case "ImportZeit":
                    return 56;
                case "Vkz":
                    return 57;
                case "BuSchluessel":
                    return 58;
                case "BuSatz":
                    return 59;
                case "ZIBelegID":
                    return 60;
                case "FBiG":
                    return 61;
                case "DelVersion":
                    return 62;
                case "Stapelidentifikator":
                    return 63;
                case "Belegidentifikator":
                    return 64;
                case "Folgebuchungszaehler":
                    return 65;
                case "Splittsatzzaehler":
                    return 66;
                case "Kontorolle":
                    return 67;
                case "Kontobewegungstyp":
                    return 68;
                case "Erweiterungszaehler":
                    return 69;
                case "NAfaGewinn":
                    return 70;
                case "NAfaAufwand":
                    return 71;
                case "SAfaGewinn":
                    return 72;
                case "SAfaErtrag":
                    return 73;
                case "UmWgId":
                    return 74;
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
            
            public const string Bereich = "Bereich";
            
            public const string WgId = "WgId";
            
            public const string BewegDatum = "BewegDatum";
            
            public const string BewegArtNr = "BewegArtNr";
            
            public const string IntNrBeweg = "IntNrBeweg";
            
            public const string KzIntExt = "KzIntExt";
            
            public const string StWert = "StWert";
            
            public const string AnzMon = "AnzMon";
            
            public const string AhkBetrag = "AhkBetrag";
            
            public const string AbzugsArt = "AbzugsArt";
            
            public const string SAfa = "SAfa";
            
            public const string NAfa = "NAfa";
            
            public const string Nachholung = "Nachholung";
            
            public const string SAfaAufzuLj = "SAfaAufzuLj";
            
            public const string F_AhkBetrag = "F_AhkBetrag";
            
            public const string F_NAfa = "F_NAfa";
            
            public const string F_SAfa = "F_SAfa";
            
            public const string F_StWert = "F_StWert";
            
            public const string F_Bmgl = "F_Bmgl";
            
            public const string FlagUmstellung = "FlagUmstellung";
            
            public const string EndeMonatSchicht = "EndeMonatSchicht";
            
            public const string EndeMonatIndiv = "EndeMonatIndiv";
            
            public const string BmglDatum = "BmglDatum";
            
            public const string KontoNrNeu = "KontoNrNeu";
            
            public const string KstNrNeu = "KstNrNeu";
            
            public const string KtrNrNeu = "KtrNrNeu";
            
            public const string FilialNrNeu = "FilialNrNeu";
            
            public const string ZielInventarNr = "ZielInventarNr";
            
            public const string NdNeu = "NdNeu";
            
            public const string StapelWgId = "StapelWgId";
            
            public const string Proz1 = "Proz1";
            
            public const string Proz2 = "Proz2";
            
            public const string AfaBeg = "AfaBeg";
            
            public const string ZuschNd = "ZuschNd";
            
            public const string AhkAbzugErst = "AhkAbzugErst";
            
            public const string AhkAbzugVmst = "AhkAbzugVmst";
            
            public const string BuchTxt = "BuchTxt";
            
            public const string Bmgl = "Bmgl";
            
            public const string BmglRestNd = "BmglRestNd";
            
            public const string UmPlusDatum = "UmPlusDatum";
            
            public const string Erloes = "Erloes";
            
            public const string Buchgewinn = "Buchgewinn";
            
            public const string AltWaehrung = "AltWaehrung";
            
            public const string AltWkz = "AltWkz";
            
            public const string BsKonto2 = "BsKonto2";
            
            public const string BsBeleg1 = "BsBeleg1";
            
            public const string BsBeleg2 = "BsBeleg2";
            
            public const string BsSHKennung = "BsSHKennung";
            
            public const string BsAbrNr = "BsAbrNr";
            
            public const string EndgVerbAnw = "EndgVerbAnw";
            
            public const string BuchsatzId = "BuchsatzId";
            
            public const string Kurs = "Kurs";
            
            public const string VorlaufNr = "VorlaufNr";
            
            public const string BewegId = "BewegId";
            
            public const string GeprueftAnl = "GeprueftAnl";
            
            public const string ImportZeit = "ImportZeit";
            
            public const string Vkz = "Vkz";
            
            public const string BuSchluessel = "BuSchluessel";
            
            public const string BuSatz = "BuSatz";
            
            public const string ZIBelegID = "ZIBelegID";
            
            public const string FBiG = "FBiG";
            
            public const string DelVersion = "DelVersion";
            
            public const string Stapelidentifikator = "Stapelidentifikator";
            
            public const string Belegidentifikator = "Belegidentifikator";
            
            public const string Folgebuchungszaehler = "Folgebuchungszaehler";
            
            public const string Splittsatzzaehler = "Splittsatzzaehler";
            
            public const string Kontorolle = "Kontorolle";
            
            public const string Kontobewegungstyp = "Kontobewegungstyp";
            
            public const string Erweiterungszaehler = "Erweiterungszaehler";
            
            public const string NAfaGewinn = "NAfaGewinn";
            
            public const string NAfaAufwand = "NAfaAufwand";
            
            public const string SAfaGewinn = "SAfaGewinn";
            
            public const string SAfaErtrag = "SAfaErtrag";
            
            public const string UmWgId = "UmWgId";
        }
        
        /// <summary>
        /// Properties constants as enum
        /// </summary>
        public enum PropertiesEnum
        {
            
            MdtId = 0,
            
            Bereich = 1,
            
            WgId = 2,
            
            BewegDatum = 3,
            
            BewegArtNr = 4,
            
            IntNrBeweg = 5,
            
            KzIntExt = 6,
            
            StWert = 7,
            
            AnzMon = 8,
            
            AhkBetrag = 9,
            
            AbzugsArt = 10,
            
            SAfa = 11,
            
            NAfa = 12,
            
            Nachholung = 13,
            
            SAfaAufzuLj = 14,
            
            F_AhkBetrag = 15,
            
            F_NAfa = 16,
            
            F_SAfa = 17,
            
            F_StWert = 18,
            
            F_Bmgl = 19,
            
            FlagUmstellung = 20,
            
            EndeMonatSchicht = 21,
            
            EndeMonatIndiv = 22,
            
            BmglDatum = 23,
            
            KontoNrNeu = 24,
            
            KstNrNeu = 25,
            
            KtrNrNeu = 26,
            
            FilialNrNeu = 27,
            
            ZielInventarNr = 28,
            
            NdNeu = 29,
            
            StapelWgId = 30,
            
            Proz1 = 31,
            
            Proz2 = 32,
            
            AfaBeg = 33,
            
            ZuschNd = 34,
            
            AhkAbzugErst = 35,
            
            AhkAbzugVmst = 36,
            
            BuchTxt = 37,
            
            Bmgl = 38,
            
            BmglRestNd = 39,
            
            UmPlusDatum = 40,
            
            Erloes = 41,
            
            Buchgewinn = 42,
            
            AltWaehrung = 43,
            
            AltWkz = 44,
            
            BsKonto2 = 45,
            
            BsBeleg1 = 46,
            
            BsBeleg2 = 47,
            
            BsSHKennung = 48,
            
            BsAbrNr = 49,
            
            EndgVerbAnw = 50,
            
            BuchsatzId = 51,
            
            Kurs = 52,
            
            VorlaufNr = 53,
            
            BewegId = 54,
            
            GeprueftAnl = 55,
            
            ImportZeit = 56,
            
            Vkz = 57,
            
            BuSchluessel = 58,
            
            BuSatz = 59,
            
            ZIBelegID = 60,
            
            FBiG = 61,
            
            DelVersion = 62,
            
            Stapelidentifikator = 63,
            
            Belegidentifikator = 64,
            
            Folgebuchungszaehler = 65,
            
            Splittsatzzaehler = 66,
            
            Kontorolle = 67,
            
            Kontobewegungstyp = 68,
            
            Erweiterungszaehler = 69,
            
            NAfaGewinn = 70,
            
            NAfaAufwand = 71,
            
            SAfaGewinn = 72,
            
            SAfaErtrag = 73,
            
            UmWgId = 74,
        }
        
        /// <summary>
        /// Properties constants as int
        /// </summary>
        public struct PropertiesInt
        {
            
            public const int MdtId = 0;
            
            public const int Bereich = 1;
            
            public const int WgId = 2;
            
            public const int BewegDatum = 3;
            
            public const int BewegArtNr = 4;
            
            public const int IntNrBeweg = 5;
            
            public const int KzIntExt = 6;
            
            public const int StWert = 7;
            
            public const int AnzMon = 8;
            
            public const int AhkBetrag = 9;
            
            public const int AbzugsArt = 10;
            
            public const int SAfa = 11;
            
            public const int NAfa = 12;
            
            public const int Nachholung = 13;
            
            public const int SAfaAufzuLj = 14;
            
            public const int F_AhkBetrag = 15;
            
            public const int F_NAfa = 16;
            
            public const int F_SAfa = 17;
            
            public const int F_StWert = 18;
            
            public const int F_Bmgl = 19;
            
            public const int FlagUmstellung = 20;
            
            public const int EndeMonatSchicht = 21;
            
            public const int EndeMonatIndiv = 22;
            
            public const int BmglDatum = 23;
            
            public const int KontoNrNeu = 24;
            
            public const int KstNrNeu = 25;
            
            public const int KtrNrNeu = 26;
            
            public const int FilialNrNeu = 27;
            
            public const int ZielInventarNr = 28;
            
            public const int NdNeu = 29;
            
            public const int StapelWgId = 30;
            
            public const int Proz1 = 31;
            
            public const int Proz2 = 32;
            
            public const int AfaBeg = 33;
            
            public const int ZuschNd = 34;
            
            public const int AhkAbzugErst = 35;
            
            public const int AhkAbzugVmst = 36;
            
            public const int BuchTxt = 37;
            
            public const int Bmgl = 38;
            
            public const int BmglRestNd = 39;
            
            public const int UmPlusDatum = 40;
            
            public const int Erloes = 41;
            
            public const int Buchgewinn = 42;
            
            public const int AltWaehrung = 43;
            
            public const int AltWkz = 44;
            
            public const int BsKonto2 = 45;
            
            public const int BsBeleg1 = 46;
            
            public const int BsBeleg2 = 47;
            
            public const int BsSHKennung = 48;
            
            public const int BsAbrNr = 49;
            
            public const int EndgVerbAnw = 50;
            
            public const int BuchsatzId = 51;
            
            public const int Kurs = 52;
            
            public const int VorlaufNr = 53;
            
            public const int BewegId = 54;
            
            public const int GeprueftAnl = 55;
            
            public const int ImportZeit = 56;
            
            public const int Vkz = 57;
            
            public const int BuSchluessel = 58;
            
            public const int BuSatz = 59;
            
            public const int ZIBelegID = 60;
            
            public const int FBiG = 61;
            
            public const int DelVersion = 62;
            
            public const int Stapelidentifikator = 63;
            
            public const int Belegidentifikator = 64;
            
            public const int Folgebuchungszaehler = 65;
            
            public const int Splittsatzzaehler = 66;
            
            public const int Kontorolle = 67;
            
            public const int Kontobewegungstyp = 68;
            
            public const int Erweiterungszaehler = 69;
            
            public const int NAfaGewinn = 70;
            
            public const int NAfaAufwand = 71;
            
            public const int SAfaGewinn = 72;
            
            public const int SAfaErtrag = 73;
            
            public const int UmWgId = 74;
        }
    }
}
