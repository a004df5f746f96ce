namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10131Endzeitpunkttyp
    {
        public const int DeId = 10131;

        public const short Kein_Endzeitpunkt = 1;
        public const short Endzeitpunkt_Bei_Anzahl_Ereignissen = 2;
        public const short Expliziter_Endzeitpunkt = 3;

        private DeConst10131Endzeitpunkttyp()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Kein_Endzeitpunkt:
				{
					returnValue = true;
					break;
				}
    			case Endzeitpunkt_Bei_Anzahl_Ereignissen:
				{
					returnValue = true;
					break;
				}
    			case Expliziter_Endzeitpunkt:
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
