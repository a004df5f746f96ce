namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10150Irwderivat
    {
        public const int DeId = 10150;
        public const int BusinessLength = 2;

        // Class cannot be instantiated!
        private DeConst10150Irwderivat()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Unknown:
                    isvalid = true;
                    break;
                case Kanzlei_Rechnungswesen_Pro:
                    isvalid = true;
                    break;
                case Kanzlei_Rechnungswesen_Compact_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Archiv_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Archiv_Compact_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Comfort_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Compact_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Kommunal_Pro:
                    isvalid = true;
                    break;
                case Rechnungswesen_Einzelplatz_Pro:
                    isvalid = true;
                    break;
                case Anlag_Pro:
                    isvalid = true;
                    break;
                case Ebilanz_Pro:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Unknown = 0;
        public const short Kanzlei_Rechnungswesen_Pro = 10;
        public const short Kanzlei_Rechnungswesen_Compact_Pro = 11;
        public const short Rechnungswesen_Archiv_Pro = 40;
        public const short Rechnungswesen_Archiv_Compact_Pro = 41;
        public const short Rechnungswesen_Comfort_Pro = 23;
        public const short Rechnungswesen_Compact_Pro = 21;
        public const short Rechnungswesen_Pro = 22;
        public const short Rechnungswesen_Kommunal_Pro = 24;
        public const short Rechnungswesen_Einzelplatz_Pro = 30;
        public const short Anlag_Pro = 50;
        public const short Ebilanz_Pro = 60;
    }
}
