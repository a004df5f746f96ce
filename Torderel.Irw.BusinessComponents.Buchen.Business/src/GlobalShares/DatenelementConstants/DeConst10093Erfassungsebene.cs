namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10093Erfassungsebene
    {
        public const int DeId = 10093;

        public const short Beleg = 1;
        public const short Belegsatz = 2;
        public const short Kontobewegung = 3;
        public const short Kontobewegungserweiterung = 4;

        private DeConst10093Erfassungsebene()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Beleg:
				{
					returnValue = true;
					break;
				}
    			case Belegsatz:
				{
					returnValue = true;
					break;
				}
    			case Kontobewegung:
				{
					returnValue = true;
					break;
				}
    			case Kontobewegungserweiterung:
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
