namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10036Stapelinhalt
    {
        public const int DeId = 10036;
        public const int BusinessLength = 1;

        public const short Erfasste_Belege = 1;
        public const short Importierte_Belege = 2;
        public const short Importierte_Stammdaten = 3;
        public const short Erfasste_AhkDashWerte = 4;
        public const short Erfasste_Naturalbewegungen = 5;
        public const short Importierte_AhkDashWerte = 6;
        public const short Importierte_Naturalbewegungen = 7;

        private DeConst10036Stapelinhalt()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Erfasste_Belege:
				{
					returnValue = true;
					break;
				}
    			case Importierte_Belege:
				{
					returnValue = true;
					break;
				}
    			case Importierte_Stammdaten:
				{
					returnValue = true;
					break;
				}
    			case Erfasste_AhkDashWerte:
				{
					returnValue = true;
					break;
				}
    			case Erfasste_Naturalbewegungen:
				{
					returnValue = true;
					break;
				}
    			case Importierte_AhkDashWerte:
				{
					returnValue = true;
					break;
				}
    			case Importierte_Naturalbewegungen:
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
