namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    [System.CodeDom.Compiler.GeneratedCode("DeConstCreator", "")]
    internal class DeConst10154Jabearbform
    {
        public const int DeId = 10154;

        public const short Getrennt = 2;
        public const short Integriert = 1;

        private DeConst10154Jabearbform()
        {
        }

        public static bool IsValidValue(short valueToCheck)
        {
            bool returnValue = false;
            switch (valueToCheck)
            {
    			case Getrennt:
				{
					returnValue = true;
					break;
				}
    			case Integriert:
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
