/*
 * Holds a right entry for the COM server as two plain settable integers, State and Typ, with no
 * logic of its own; GetStatus returns a new default DDMInfoServerStatus on every call.
 */
using System.Runtime.InteropServices;
using TORDEREL.Interop.DMTInfoServerII;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    /// <summary>
    /// DDMInfoServerRight
    /// </summary>
    [ComVisible(true), GuidAttribute("F86473F6-4FF4-4537-B36E-02C98FB7A54E")]
    public class DDMInfoServerRight :  IDMTCOMRight
    {
        #region mother code

        #endregion

        #region Implementation of Interface IDMTCOMRight

        public int State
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
