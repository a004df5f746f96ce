namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10085Ustbesteuerart
    {
        public const int DeId = 10085;

        public const char Sollversteuerung = 'S';
        public const char Istversteuerung = 'I';
        public const char Keine_Umsatzsteuerrechnung = 'K';
        public const char Pauschalierung = 'P';

        private DeConst10085Ustbesteuerart()
        {
        }

        public static bool IsValidValue(char valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Istversteuerung:
				{
					returnValue = true;
					break;
				}
    			case Keine_Umsatzsteuerrechnung:
				{
					returnValue = true;
					break;
				}
    			case Pauschalierung:
				{
					returnValue = true;
					break;
				}
    			case Sollversteuerung:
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
