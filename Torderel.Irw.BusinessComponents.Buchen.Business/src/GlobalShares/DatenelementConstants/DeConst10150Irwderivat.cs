namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10150Irwderivat
    {
        public const int DeId = 10150;
        public const int BusinessLength = 2;

        public const short Anlag_Pro = 50;
        public const short Ebilanz_Pro = 60;
        public const short Kanzlei_Rechnungswesen_Compact_Pro = 11;
        public const short Kanzlei_Rechnungswesen_Pro = 10;
        public const short Rechnungswesen_Archiv_Compact_Pro = 41;
        public const short Rechnungswesen_Archiv_Pro = 40;
        public const short Rechnungswesen_Comfort_Pro = 23;
        public const short Rechnungswesen_Compact_Pro = 21;
        public const short Rechnungswesen_Einzelplatz_Pro = 30;
        public const short Rechnungswesen_Kommunal_Pro = 24;
        public const short Rechnungswesen_Pro = 22;
        public const short Unknown = 0;

        private DeConst10150Irwderivat()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Anlag_Pro:
				{
					returnValue = true;
					break;
				}
    			case Ebilanz_Pro:
				{
					returnValue = true;
					break;
				}
    			case Kanzlei_Rechnungswesen_Compact_Pro:
				{
					returnValue = true;
					break;
				}
    			case Kanzlei_Rechnungswesen_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Archiv_Compact_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Archiv_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Comfort_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Compact_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Einzelplatz_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Kommunal_Pro:
				{
					returnValue = true;
					break;
				}
    			case Rechnungswesen_Pro:
				{
					returnValue = true;
					break;
				}
    			case Unknown:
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
