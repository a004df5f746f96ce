namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst00440Kzvorh
    {
        public const int DeId = 440;

        // Class cannot be instantiated!
        private DeConst00440Kzvorh()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Nein:
                    isvalid = true;
                    break;
                case Ja:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Nein = 0;
        public const short Ja = 1;
    }
}
