namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10144Bestprottyp
    {
        public const int DeId = 10144;
        public const int BusinessLength = 6;

        // Class cannot be instantiated!
        private DeConst10144Bestprottyp()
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
                case Datenanpassung:
                    isvalid = true;
                    break;
                case Freischaltung_Quelldaten:
                    isvalid = true;
                    break;
                case Sperren_Quelldaten:
                    isvalid = true;
                    break;
                case Datenbankaktualisierung:
                    isvalid = true;
                    break;
                case Bestandsmanager:
                    isvalid = true;
                    break;
                case Bestandsmanager_In_Arbeit:
                    isvalid = true;
                    break;
                case Einspielen:
                    isvalid = true;
                    break;
                case Einspielen_Win32_Sicherung:
                    isvalid = true;
                    break;
                case Kopiere_Aus_Dem_Papierkorb:
                    isvalid = true;
                    break;
                case Kopiere_In_Den_Papierkorb:
                    isvalid = true;
                    break;
                case Kopieren:
                    isvalid = true;
                    break;
                case Loeschen:
                    isvalid = true;
                    break;
                case Loeschen_Im_Papierkorb:
                    isvalid = true;
                    break;
                case Loeschen_Mandant:
                    isvalid = true;
                    break;
                case Loeschen_Migrierter_Mandant:
                    isvalid = true;
                    break;
                case Loeschen_Wj:
                    isvalid = true;
                    break;
                case Mandat_Im_Rz_Aktivieren:
                    isvalid = true;
                    break;
                case Mandat_Im_Rz_Deaktivieren:
                    isvalid = true;
                    break;
                case Ruecktransfer:
                    isvalid = true;
                    break;
                case Sichern:
                    isvalid = true;
                    break;
                case Speichern_Unter:
                    isvalid = true;
                    break;
                case Transfer:
                    isvalid = true;
                    break;
                case Transfermarkierung:
                    isvalid = true;
                    break;
                case Transfersperre:
                    isvalid = true;
                    break;
                case UEberschreiben:
                    isvalid = true;
                    break;
                case Wirtschaftsjahr_Freigeben:
                    isvalid = true;
                    break;
                case Wirtschaftsjahr_Schuetzen:
                    isvalid = true;
                    break;
                case Daten_Erneut_Senden:
                    isvalid = true;
                    break;
                case Daten_Holen:
                    isvalid = true;
                    break;
                case Daten_Senden:
                    isvalid = true;
                    break;
                case Daten_Senden_Fehler:
                    isvalid = true;
                    break;
                case Daten_Senden_Sendenr:
                    isvalid = true;
                    break;
                case Daten_Senden_Ustva:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const int None = 0;
        public const int Datenanpassung = 1;
        public const int Freischaltung_Quelldaten = 2;
        public const int Sperren_Quelldaten = 3;
        public const int Datenbankaktualisierung = 4;
        public const int Bestandsmanager = 100;
        public const int Bestandsmanager_In_Arbeit = 101;
        public const int Einspielen = 150;
        public const int Einspielen_Win32_Sicherung = 151;
        public const int Kopiere_Aus_Dem_Papierkorb = 182;
        public const int Kopiere_In_Den_Papierkorb = 180;
        public const int Kopieren = 130;
        public const int Loeschen = 110;
        public const int Loeschen_Im_Papierkorb = 181;
        public const int Loeschen_Mandant = 115;
        public const int Loeschen_Migrierter_Mandant = 117;
        public const int Loeschen_Wj = 116;
        public const int Mandat_Im_Rz_Aktivieren = 321;
        public const int Mandat_Im_Rz_Deaktivieren = 320;
        public const int Ruecktransfer = 165;
        public const int Sichern = 140;
        public const int Speichern_Unter = 170;
        public const int Transfer = 160;
        public const int Transfermarkierung = 166;
        public const int Transfersperre = 161;
        public const int UEberschreiben = 120;
        public const int Wirtschaftsjahr_Freigeben = 195;
        public const int Wirtschaftsjahr_Schuetzen = 190;
        public const int Daten_Erneut_Senden = 305;
        public const int Daten_Holen = 310;
        public const int Daten_Senden = 300;
        public const int Daten_Senden_Fehler = 302;
        public const int Daten_Senden_Sendenr = 303;
        public const int Daten_Senden_Ustva = 301;
    }
}
