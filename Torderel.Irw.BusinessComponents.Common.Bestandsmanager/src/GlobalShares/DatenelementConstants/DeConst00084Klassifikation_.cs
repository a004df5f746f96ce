namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst00084Klassifikation_
    {
        public const int DeId = 0x54;

        // Class cannot be instantiated!
        private DeConst00084Klassifikation_()
        {
        }

        public static bool IsValidValue(string valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Anwendungsspezifischer_Mandant:
                    isvalid = true;
                    break;
                case Altbestand:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const string Anwendungsspezifischer_Mandant = "1";
        public const string Altbestand = "3";
    }
}
