namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst11009Gewichtseinheit
    {
        public const int DeId = 11009;

        public const short Ohne_Einheit = 0;
        public const short Milligramm = 1;
        public const short Gramm = 2;
        public const short Kilogramm = 3;
        public const short Dezitonne = 4;
        public const short Tonne = 5;

        private DeConst11009Gewichtseinheit()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Ohne_Einheit:
				{
					returnValue = true;
					break;
				}
    			case Milligramm:
				{
					returnValue = true;
					break;
				}
    			case Gramm:
				{
					returnValue = true;
					break;
				}
    			case Kilogramm:
				{
					returnValue = true;
					break;
				}
    			case Dezitonne:
				{
					returnValue = true;
					break;
				}
    			case Tonne:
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
