namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10038Artbelegsatz
    {
        public const int DeId = 10038;

        public const short Basissplittsatz = 1;
        public const short Folgesplittsatz = 2;

        private DeConst10038Artbelegsatz()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Basissplittsatz:
				{
					returnValue = true;
					break;
				}
    			case Folgesplittsatz:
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
