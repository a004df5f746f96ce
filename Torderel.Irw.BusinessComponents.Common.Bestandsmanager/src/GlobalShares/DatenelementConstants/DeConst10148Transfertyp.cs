namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10148Transfertyp
    {
        public const int DeId = 10148;

        // Class cannot be instantiated!
        private DeConst10148Transfertyp()
        {
        }

        public static bool IsValidValue(int valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Nicht_Transferiert:
                    isvalid = true;
                    break;
                case Transfer_Quelle:
                    isvalid = true;
                    break;
                case Transfer_Ziel:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const int Nicht_Transferiert = 0;
        public const int Transfer_Quelle = 10;
        public const int Transfer_Ziel = 20;
    }
}
