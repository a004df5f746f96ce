/*
 * Carries a status for the COM server: an action choice, a message for display, a message for the
 * log and a type, all plain settable properties. GetStatus returns a fresh default instance rather
 * than this one, so values set here are not carried over.
 */
using System.Runtime.InteropServices;
using TORDEREL.Interop.DMTInfoServerII;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    /// <summary>
    /// DDMInfoServerStatus
    /// </summary>
    [ComVisible(true), GuidAttribute("083273B8-EFA8-4221-B2A0-BEE91B1D1618")]
    public class DDMInfoServerStatus :  IDMTCOMStatus
    {
        #region mother code

        #endregion

        #region Implementation of Interface IDMTCOMStatus

        public int ActionChoice
        {
            get;
            set;
        }

        public string DisplayMessage
        {
            get;
            set;
        }

        public string LogMessage
        {
            get;
            set;
        }

        public int Typ
        {
            get;
            set;
        }

        public object GetStatus()
        {
            return new DDMInfoServerStatus();
        }
        #endregion
    }
}
