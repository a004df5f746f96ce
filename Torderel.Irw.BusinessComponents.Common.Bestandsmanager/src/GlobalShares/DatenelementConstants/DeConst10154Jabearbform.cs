namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10154Jabearbform
    {
        public const int DeId = 10154;

        // Class cannot be instantiated!
        private DeConst10154Jabearbform()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Getrennt:
                    isvalid = true;
                    break;
                case Integriert:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const short Getrennt = 2;
        public const short Integriert = 1;
    }
}
