namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst11010Lufbuchart
    {
        public const int DeId = 11010;

        public const short Undefiniert = 0;
        public const short Eb_Buchung = 1;
        public const short Geldvorgang = 10;
        public const short Anlagenabgang = 25;
        public const short Abschreibung = 30;
        public const short Zuschreibung = 35;
        public const short Umbuchung = 40;
        public const short Innerbetriebliche_Verrechnung = 50;
        public const short Naturalentnahme = 60;
        public const short Privatentnahme = 65;
        public const short Bestandsveraenderung = 70;

        private DeConst11010Lufbuchart()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Undefiniert:
				{
					returnValue = true;
					break;
				}
    			case Eb_Buchung:
				{
					returnValue = true;
					break;
				}
    			case Geldvorgang:
				{
					returnValue = true;
					break;
				}
    			case Anlagenabgang:
				{
					returnValue = true;
					break;
				}
    			case Abschreibung:
				{
					returnValue = true;
					break;
				}
    			case Zuschreibung:
				{
					returnValue = true;
					break;
				}
    			case Umbuchung:
				{
					returnValue = true;
					break;
				}
    			case Innerbetriebliche_Verrechnung:
				{
					returnValue = true;
					break;
				}
    			case Naturalentnahme:
				{
					returnValue = true;
					break;
				}
    			case Privatentnahme:
				{
					returnValue = true;
					break;
				}
    			case Bestandsveraenderung:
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
