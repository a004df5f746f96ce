namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10067Sktokzerlaubt
    {
        public const int DeId = 10067;

        public const short Skonto_Ist_Leer = 1;
        public const short Skonto_Ist_Nicht_Erlaubt = 2;
        public const short Skonto_Ist_Erlaubt = 3;
        public const short Skonto_Fragwuerdig_Wegen_Datum = 4;
        public const short Skonto_Fragwuerdig_Wegen_Posten = 5;
        public const short Skonto_Fragwuerdig_Groesser_Faellig = 6;
        public const short Skonto_Netto_Wegen_Beleg2 = 7;

        private DeConst10067Sktokzerlaubt()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Skonto_Ist_Leer:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Ist_Nicht_Erlaubt:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Ist_Erlaubt:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Fragwuerdig_Wegen_Datum:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Fragwuerdig_Wegen_Posten:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Fragwuerdig_Groesser_Faellig:
				{
					returnValue = true;
					break;
				}
    			case Skonto_Netto_Wegen_Beleg2:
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
