namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10129Erfustbesteuart
    {
        public const int DeId = 10129;
        public const int BusinessLength = 1;

        public const char Keine_Festlegung = '-';
        public const char Sollversteuerung = 'S';
        public const char Istversteuerung = 'I';
        public const char Keine_Umsatzsteuerrechnung = 'K';
        public const char Pauschalierung = 'P';
        public const char Istversteuerung_Vorsteuerabzug_Bei_Zahlung = 'Z';

        private DeConst10129Erfustbesteuart()
        {
        }

        public static bool IsValidValue(char valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Istversteuerung_Vorsteuerabzug_Bei_Zahlung:
				{
					returnValue = true;
					break;
				}
    			case Istversteuerung:
				{
					returnValue = true;
					break;
				}
    			case Keine_Festlegung:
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
