namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10118Stapelsubtyp
    {
        public const int DeId = 10118;

        public const short OposDashEbDashBelege = 2;
        public const short Standardbelege = 1;
        public const short Trafierte_Erfassungsdatei = 10;
        public const short Vorlaeufige_Belege = 3;

        private DeConst10118Stapelsubtyp()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case OposDashEbDashBelege:
				{
					returnValue = true;
					break;
				}
    			case Standardbelege:
				{
					returnValue = true;
					break;
				}
    			case Trafierte_Erfassungsdatei:
				{
					returnValue = true;
					break;
				}
    			case Vorlaeufige_Belege:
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
