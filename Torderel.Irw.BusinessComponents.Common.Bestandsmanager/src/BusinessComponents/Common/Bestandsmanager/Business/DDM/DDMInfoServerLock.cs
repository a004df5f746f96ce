/*
 * Carries lock data for the COM data-management server as plain settable properties: date, state,
 * type, user and workstation. Nothing here computes or checks them; the caller fills them, and
 * GetStatus always returns a new DDMInfoServerStatus with default values.
 */
using System;
using System.Runtime.InteropServices;
using TORDEREL.Interop.DMTInfoServerII;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    /// <summary>
    /// DDMInfoServerLock
    /// </summary>
    [ComVisible(true), GuidAttribute("951F0546-8173-42c1-930D-E6C3C8AF6C94")]
    public class DDMInfoServerLock : IDMTCOMLock
    {

        #region mother code

        #endregion

        #region Implementation of Interface IDMTCOMLock


        public System.DateTime Date
        {
            get;
            set;
        }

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

        public string User
        {
            get;
            set;
        }

        public string Workstation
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
