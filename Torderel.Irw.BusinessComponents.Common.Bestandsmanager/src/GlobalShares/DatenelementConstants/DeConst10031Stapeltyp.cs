namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10031Stapeltyp
    {
        public const int DeId = 10031;

        // Class cannot be instantiated!
        private DeConst10031Stapeltyp()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Verarbeitete_Belege:
                    isvalid = true;
                    break;
                case Importierte_Belege:
                    isvalid = true;
                    break;
                case Bereitgestellte_Belege:
                    isvalid = true;
                    break;
                case Belege_Aus_Programmverbindungen:
                    isvalid = true;
                    break;
                case Vorlaeufige_Belege:
                    isvalid = true;
                    break;
                case Buchungsvorschlaege:
                    isvalid = true;
                    break;
                case Wiederkehrende_Buchungen:
                    isvalid = true;
                    break;
                case Belege_Aus_Stapelerfassung:
                    isvalid = true;
                    break;
                case Opossaldenuebernahmen:
                    isvalid = true;
                    break;
                case Oposumstellungsdifferenzen:
                    isvalid = true;
                    break;
                case Opossaldenanpassungen:
                    isvalid = true;
                    break;
                case Oposrzgeholt:
                    isvalid = true;
                    break;
                case AhkDashWerte:
                    isvalid = true;
                    break;
                case Vorlaeufige_AhkDashWerte:
                    isvalid = true;
                    break;
                case Naturalbewegungen:
                    isvalid = true;
                    break;
                case Vorlaeufige_Naturalbewegungen:
                    isvalid = true;
                    break;
                case Trafodifferenzen:
                    isvalid = true;
                    break;
                case Trafodifferenzen_AhkDashWerte:
                    isvalid = true;
                    break;
                case Trafodifferenzen_Naturalbewegungen:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Verarbeitete_Belege = 10;
        public const short Importierte_Belege = 11;
        public const short Bereitgestellte_Belege = 12;
        public const short Belege_Aus_Programmverbindungen = 13;
        public const short Vorlaeufige_Belege = 14;
        public const short Buchungsvorschlaege = 20;
        public const short Wiederkehrende_Buchungen = 21;
        public const short Belege_Aus_Stapelerfassung = 22;
        public const short Opossaldenuebernahmen = 30;
        public const short Oposumstellungsdifferenzen = 31;
        public const short Opossaldenanpassungen = 32;
        public const short Oposrzgeholt = 33;
        public const short AhkDashWerte = 40;
        public const short Vorlaeufige_AhkDashWerte = 41;
        public const short Naturalbewegungen = 45;
        public const short Vorlaeufige_Naturalbewegungen = 46;
        public const short Trafodifferenzen = 50;
        public const short Trafodifferenzen_AhkDashWerte = 51;
        public const short Trafodifferenzen_Naturalbewegungen = 52;
    }
}
