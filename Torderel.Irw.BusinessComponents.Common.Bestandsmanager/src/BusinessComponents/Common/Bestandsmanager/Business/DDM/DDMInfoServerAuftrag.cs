/*
 * Holds one task that the external tool sets up through COM, as plain get/set properties with no
 * logic behind them. DDMInfoServerInfo.CreateAuftrag creates it, stores the requested type in
 * FachTyp and hands it to the tool. DDMInfoServerInfo.Execute later reads SystemTyp to pick the
 * action to run.
 */
using System;
using System.Runtime.InteropServices;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

using TORDEREL.Interop.DMTInfoServerII;
using TORDEREL.Interop.DMTServer;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    //------------------------------------------------------------
    /// <summary>
    /// Auftragsobjekt
    /// </summary>
    [ComVisible(true)]
    [Guid("4D12988C-56BB-40be-99CC-CA40024DB985")]
    public class DDMInfoServerAuftrag : IDMTCOMAuftrag
    {
        #region IDMTCOMAuftrag Members

        public string Beschreibung { get; set; }

        public string Creator { get; set; }

        public string DestinationMedia { get; set; }

        public string Executor { get; set; }

        public int FachTyp { get; set; }

        public string FreeText { get; set; }

        public string GetKategoriePathList { get; set; }

        public string Name { get; set; }

        public int SystemTyp { get; set; }

        /// <summary>
        /// Returns a new status object on each call; it shares nothing with the status object that
        /// DDMInfoServerInfo.Execute fills with error text.
        /// </summary>
        public object GetStatus()
        {
            return new DDMInfoServerStatus();
        }

        #endregion
        //------------------------------------------------------------
    }
}
