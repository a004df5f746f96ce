namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System.CodeDom.Compiler;

    [GeneratedCode("DeConstCreator", "")]
    internal class DeConst10162Datenhaltungrz
    {
        public const int DeId = 10162;

        // Class cannot be instantiated!
        private DeConst10162Datenhaltungrz()
        {
        }

        public static bool IsValidValue(int valueToCheck)
        {
            bool isvalid = false;

            switch (valueToCheck)
            {
                case Anlag:
                    isvalid = true;
                    break;
                case Krw:
                    isvalid = true;
                    break;
                case Pro:
                    isvalid = true;
                    break;
                default:
                    isvalid = false;
                    break;
            }

            return isvalid;
        }

        public const int Anlag = 3;
        public const int Krw = 2;
        public const int Pro = 1;
    }
}
