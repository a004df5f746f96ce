namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10035Belegkreis
    {
        public const int DeId = 10035;

        public const short Ausgangsrechnungen = 1;
        public const short Eingangsrechnungen = 2;
        public const short Kasse = 3;
        public const short Bank = 4;
        public const short Diverse_Belege = 5;

        private DeConst10035Belegkreis()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Ausgangsrechnungen:
				{
					returnValue = true;
					break;
				}
    			case Eingangsrechnungen:
				{
					returnValue = true;
					break;
				}
    			case Kasse:
				{
					returnValue = true;
					break;
				}
    			case Bank:
				{
					returnValue = true;
					break;
				}
    			case Diverse_Belege:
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
