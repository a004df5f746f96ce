namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10160Sendestatusinfo
    {
        public const int DeId = 10160;

        // Class cannot be instantiated!
        private DeConst10160Sendestatusinfo()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Bestand_Gesperrt:
                    isvalid = true;
                    break;
                case Keine_Sendedaten_Vorhanden:
                    isvalid = true;
                    break;
                case Rechtsgrundlage:
                    isvalid = true;
                    break;
                case Sendedaten_Vorhanden:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Bestand_Gesperrt = 30;
        public const short Keine_Sendedaten_Vorhanden = 0;
        public const short Rechtsgrundlage = 20;
        public const short Sendedaten_Vorhanden = 10;
    }
}
