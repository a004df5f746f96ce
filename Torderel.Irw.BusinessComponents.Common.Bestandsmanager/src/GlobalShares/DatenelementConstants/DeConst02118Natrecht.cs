namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst02118Natrecht
    {
        public const int DeId = 0x846;

        // Class cannot be instantiated!
        private DeConst02118Natrecht()
        {
        }

        public static bool IsValidValue(string valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Deutschland:
                    isvalid = true;
                    break;
                case OEsterreich:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const string Deutschland = "DE";
        public const string OEsterreich = "AT";
    }
}
