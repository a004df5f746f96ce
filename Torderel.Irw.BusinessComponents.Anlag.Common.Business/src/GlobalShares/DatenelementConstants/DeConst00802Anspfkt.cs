namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
    using System;
    using System.CodeDom.Compiler;


    /// <summary>
    /// Provides functions to DE [0-0802]
    ///
    /// Ansprungfunktion
    /// </summary>
    [GeneratedCodeAttribute("DeConstCreator", "")]
    internal class DeConst00802Anspfkt
    {
        /// <summary>
        /// Element ID for Datenelement [0-0802].
        /// </summary>
        public const Int32 DeId = 802;
		
        public const Int32 Konto_Ohne_Anlagenrelevanz = 0;

        public const Int32 Anlagekonto = 40000;

        public const Int32 Abschreibung = 40001;

        public const Int32 Zuschreibung = 40002;

        public const Int32 SonderDashAfa_AuSSerplFullstop = 40003;

        public const Int32 Anlagenspiegelfunktion_Deaktiviert = 40009;
		

        /// <summary>
        /// Prevents a default instance of the DeConst00802Anspfkt class from being created.
        /// </summary>
        private DeConst00802Anspfkt()
        {
        }
		

		public static bool IsValidValue(Int32 valueToCheck)
        {
            bool isValid = false;
            switch (valueToCheck)
            {
                case 0:
                    isValid = true;
                    break;
                case 40000:
                    isValid = true;
                    break;
                case 40001:
                    isValid = true;
                    break;
                case 40002:
                    isValid = true;
                    break;
                case 40003:
                    isValid = true;
                    break;
                case 40009:
                    isValid = true;
                    break;
                default:
                    isValid = false;
                    break;
            }
            return isValid;
        }
    }
}
