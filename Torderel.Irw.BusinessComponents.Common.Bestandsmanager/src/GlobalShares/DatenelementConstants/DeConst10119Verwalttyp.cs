namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10119Verwalttyp
    {
        public const int DeId = 10119;
        public const int BusinessLength = 3;

        // Class cannot be instantiated!
        private DeConst10119Verwalttyp()
        {
        }

        public static bool IsValidValue(int valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case None:
                    isvalid = true;
                    break;
                case Schnittstellenfunktionsplan:
                    isvalid = true;
                    break;
                case Auswertungssteuerungsdaten:
                    isvalid = true;
                    break;
                case Zuordnungstabelle:
                    isvalid = true;
                    break;
                case Anlagenspiegelfunktionen:
                    isvalid = true;
                    break;
                case Kontenfunktionen:
                    isvalid = true;
                    break;
                case Kontenbeschriftung:
                    isvalid = true;
                    break;
                case Bwa_Schema:
                    isvalid = true;
                    break;
                case Berateradressdaten:
                    isvalid = true;
                    break;
                case Beraterprogrammdaten:
                    isvalid = true;
                    break;
                case Bescheinigungen:
                    isvalid = true;
                    break;
                case Autotext:
                    isvalid = true;
                    break;
                case Branchenpaket:
                    isvalid = true;
                    break;
                case UEbersicht_Rz_Standarddaten:
                    isvalid = true;
                    break;
                case Ust_Schluessel:
                    isvalid = true;
                    break;
                case Einschraenkungen:
                    isvalid = true;
                    break;
                case Deckblatt:
                    isvalid = true;
                    break;
                case UEbersicht_Rz_Kanzleidaten:
                    isvalid = true;
                    break;
                case Vorbelegung:
                    isvalid = true;
                    break;
                case UEbersicht_Rz_Mandantendaten:
                    isvalid = true;
                    break;
                case Mandanten:
                    isvalid = true;
                    break;
                case Konsolidierungskreis:
                    isvalid = true;
                    break;
                case Jahresabschlusspakete:
                    isvalid = true;
                    break;
                case Jahresabschlusspakete_Rz:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrungspakete:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrungspakete_Rz:
                    isvalid = true;
                    break;
                case Anlagenbuchfuehrungspakete:
                    isvalid = true;
                    break;
                case Anlagenbuchfuehrungspakete_Rz:
                    isvalid = true;
                    break;
                case Weiterer_Abschlussbestandteil:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrungspakete_Online:
                    isvalid = true;
                    break;
                case Textschluesselplan:
                    isvalid = true;
                    break;
                case Steuerschluessel:
                    isvalid = true;
                    break;
                case Geschaeftspartner:
                    isvalid = true;
                    break;
                case Reportpaket:
                    isvalid = true;
                    break;
                case Standardkontenrahmen:
                    isvalid = true;
                    break;
                case Standard_Kontenueberleitungen:
                    isvalid = true;
                    break;
                case Programmtabellen:
                    isvalid = true;
                    break;
                case Luf_Bewertungstabellen:
                    isvalid = true;
                    break;
                case Mandantenstammdaten:
                    isvalid = true;
                    break;
                case Mandantenstammdaten_Gf:
                    isvalid = true;
                    break;
                case Mandantenstammdaten_Kern:
                    isvalid = true;
                    break;
                case Mandat_InDashSlashAktiv:
                    isvalid = true;
                    break;
                case Mandantenstammdaten_Gf_Wj:
                    isvalid = true;
                    break;
                case Geschaeftspartner_Wj:
                    isvalid = true;
                    break;
                case Mandantenstammdaten_Wj:
                    isvalid = true;
                    break;
                case Mandantenstammdaten_Wj_Bereich:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrung:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrung_Festgeschrieben:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrung_Nicht_Festgeschrieben:
                    isvalid = true;
                    break;
                case Finanzbuchfuehrung_Vorlaeufig:
                    isvalid = true;
                    break;
                case Daten_UstDashKonsolidierung:
                    isvalid = true;
                    break;
                case EDashBilanz:
                    isvalid = true;
                    break;
                case Kostenrechnung:
                    isvalid = true;
                    break;
                case Anlagenbuchfuehrung:
                    isvalid = true;
                    break;
                case Wirtschaftsberatung:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const int None = 0;
        public const int Schnittstellenfunktionsplan = 1;
        public const int Auswertungssteuerungsdaten = 2;
        public const int Zuordnungstabelle = 3;
        public const int Anlagenspiegelfunktionen = 4;
        public const int Kontenfunktionen = 5;
        public const int Kontenbeschriftung = 6;
        public const int Bwa_Schema = 7;
        public const int Berateradressdaten = 8;
        public const int Beraterprogrammdaten = 15;
        public const int Bescheinigungen = 19;
        public const int Autotext = 21;
        public const int Branchenpaket = 30;
        public const int UEbersicht_Rz_Standarddaten = 20;
        public const int Ust_Schluessel = 9;
        public const int Einschraenkungen = 10;
        public const int Deckblatt = 18;
        public const int UEbersicht_Rz_Kanzleidaten = 12;
        public const int Vorbelegung = 11;
        public const int UEbersicht_Rz_Mandantendaten = 13;
        public const int Mandanten = 14;
        public const int Konsolidierungskreis = 16;
        public const int Jahresabschlusspakete = 17;
        public const int Jahresabschlusspakete_Rz = 32;
        public const int Finanzbuchfuehrungspakete = 27;
        public const int Finanzbuchfuehrungspakete_Rz = 31;
        public const int Anlagenbuchfuehrungspakete = 28;
        public const int Anlagenbuchfuehrungspakete_Rz = 33;
        public const int Weiterer_Abschlussbestandteil = 35;
        public const int Finanzbuchfuehrungspakete_Online = 34;
        public const int Textschluesselplan = 29;
        public const int Steuerschluessel = 26;
        public const int Geschaeftspartner = 25;
        public const int Reportpaket = 24;
        public const int Standardkontenrahmen = 100;
        public const int Standard_Kontenueberleitungen = 22;
        public const int Programmtabellen = 200;
        public const int Luf_Bewertungstabellen = 23;
        public const int Mandantenstammdaten = 300;
        public const int Mandantenstammdaten_Gf = 320;
        public const int Mandantenstammdaten_Kern = 310;
        public const int Mandat_InDashSlashAktiv = 321;
        public const int Mandantenstammdaten_Gf_Wj = 330;
        public const int Geschaeftspartner_Wj = 325;
        public const int Mandantenstammdaten_Wj = 331;
        public const int Mandantenstammdaten_Wj_Bereich = 332;
        public const int Finanzbuchfuehrung = 340;
        public const int Finanzbuchfuehrung_Festgeschrieben = 345;
        public const int Finanzbuchfuehrung_Nicht_Festgeschrieben = 346;
        public const int Finanzbuchfuehrung_Vorlaeufig = 347;
        public const int Daten_UstDashKonsolidierung = 349;
        public const int EDashBilanz = 350;
        public const int Kostenrechnung = 380;
        public const int Anlagenbuchfuehrung = 360;
        public const int Wirtschaftsberatung = 390;
    }
}
