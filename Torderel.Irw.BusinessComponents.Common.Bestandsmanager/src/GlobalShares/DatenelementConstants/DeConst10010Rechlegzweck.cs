namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10010Rechlegzweck
    {
        public const int DeId = 10010;

        // Class cannot be instantiated!
        private DeConst10010Rechlegzweck()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Handelsrecht:
                    isvalid = true;
                    break;
                case Steuerrecht:
                    isvalid = true;
                    break;
                case Ifrs:
                    isvalid = true;
                    break;
                case Kalkulatorik:
                    isvalid = true;
                    break;
                case Frei_1:
                    isvalid = true;
                    break;
                case Frei_2:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Handelsrecht = 50;
        public const short Steuerrecht = 30;
        public const short Ifrs = 64;
        public const short Kalkulatorik = 40;
        public const short Frei_1 = 11;
        public const short Frei_2 = 12;
    }
}
