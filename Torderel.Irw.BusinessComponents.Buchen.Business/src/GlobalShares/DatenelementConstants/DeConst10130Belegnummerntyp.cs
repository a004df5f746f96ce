namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10130Belegnummerntyp
    {
        public const int DeId = 10130;

        public const short RDashNrFullstop_10DashStellig__Open2_StFullstop_Rechts_AutomatischClose = 2;
        public const short RDashNrFullstop_12DashStellig = 1;
        public const short RDashNrFullstop_Mit_Startnummer_OpenAutomatischClose = 3;

        private DeConst10130Belegnummerntyp()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case RDashNrFullstop_10DashStellig__Open2_StFullstop_Rechts_AutomatischClose:
				{
					returnValue = true;
					break;
				}
    			case RDashNrFullstop_12DashStellig:
				{
					returnValue = true;
					break;
				}
    			case RDashNrFullstop_Mit_Startnummer_OpenAutomatischClose:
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
