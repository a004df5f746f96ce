namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10040Artbelegverweis
    {
        public const int DeId = 10040;

        public const short Digitaler_Beleg = 1;
        public const short Kassenbeleg = 2;
        public const short Zahlsatz = 3;
        public const short Rechnungsbeleg = 4;
        public const short Kontoauszug = 5;

        private DeConst10040Artbelegverweis()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Digitaler_Beleg:
				{
					returnValue = true;
					break;
				}
    			case Kassenbeleg:
				{
					returnValue = true;
					break;
				}
    			case Zahlsatz:
				{
					returnValue = true;
					break;
				}
    			case Rechnungsbeleg:
				{
					returnValue = true;
					break;
				}
    			case Kontoauszug:
				{
					returnValue = true;
					break;
				}
				default:
				{
					returnValue = false;
					break;
				}
            }
            return returnValue;
        }
    }

}
