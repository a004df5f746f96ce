namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10044Opos_Zahlbdtyp
    {
        public const int DeId = 10044;

        public const short Faelligkeit_In_Tagen = 1;
        public const short Faelligkeit_Mit_Datum = 2;

        private DeConst10044Opos_Zahlbdtyp()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Faelligkeit_In_Tagen:
				{
					returnValue = true;
					break;
				}
    			case Faelligkeit_Mit_Datum:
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
