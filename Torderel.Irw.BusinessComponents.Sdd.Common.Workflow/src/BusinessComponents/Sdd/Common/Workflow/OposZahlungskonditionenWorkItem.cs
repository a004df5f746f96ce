/*
 * Shows the payment terms screen in a new SDI shell workspace when run, but only if client data
 * could be loaded. LoadBusinessData reads the client data set and stores its first
 * OposMandantendaten entry in State. The run step then checks that State entry and either creates
 * and shows the smart part or only traces an error. The close topic terminates the work item, and
 * OnTerminated closes the shell workspace if one was created.
 */
using System;

using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region OposZahlungskonditionenWorkitem

    /// <summary>
    /// Workitem für die OPOS-Zahlungskonditionen.
    /// </summary>
    [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposZahlungskonditionenWorkItem")]
    public class OposZahlungskonditionenWorkItem : SddPlugInWorkItem
    {
        #region fields

        /// <summary>
        /// Set only when a smart part was shown; it stays null when data was missing, which
        /// OnTerminated checks.
        /// </summary>
        private IShellWorkspace shellworkspace;
        #endregion

        #region methods

        #region IWorkItem-Members

        /// <summary>
        /// Wird beim Starten des Workitem aufgerufen.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            RunOposZahlungskonditionen();
        }
        #endregion

        #region Routinen

        /// <summary>
        /// Initialisiert und startet die OposZahlungskonditionenSmartPart.
        /// </summary>
        private void RunOposZahlungskonditionen()
        {
            Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "OposZahlungskonditionenWorkItem: RunOposZahlungskonditionen");

            // Loads first because the check below reads the State entry this call writes.
            this.LoadBusinessData();
            // The entry may also come from an earlier load, since LoadBusinessData never clears
            // it; when it is null, no workspace is created and nothing is shown.
            if (this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] != null)
            {
                this.shellworkspace = this.WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this) as IShellWorkspace;
                var oposZahlungskonditionenSmartPart = this.SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposZahlungskonditionenSmartPart", this);
                this.RegisterTerminatingResponsibleItems(this.shellworkspace, oposZahlungskonditionenSmartPart);
                this.shellworkspace.Show(oposZahlungskonditionenSmartPart);
            }
            else
            {
                Torderel.Framework.Diagnostics.Tracer.Error(TraceCategories.Default, "OposZahlungskonditionenWorkItem: Data missing");
            }
        }
        #endregion

        #region IBusinessService-Members

        /// <summary>
        /// Lädt die Modulstammdaten.
        /// </summary>
        public override void LoadBusinessData()
        {
            // Only the first entry of the list is stored; a missing, mistyped or empty list leaves
            // State unchanged.
            var mandantendatenList = this.SddDataManager.MdtDatenServiceAgent.Get(this.Context).Value.DataObjectLists["OposMandantendaten"] as IOposMandantendatenList;
            if (mandantendatenList != null && mandantendatenList.Count > 0)
            {
                this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] = mandantendatenList[0];
            }
        }

        /// <summary>
        /// beim Beenden des Workitem aufgerufen.
        /// </summary>
        protected override void OnTerminated()
        {
            // Closes the workspace made in RunOposZahlungskonditionen before base termination
            // runs.
            if (shellworkspace != null)
            {
                CloseShellWorkspace(shellworkspace);
            }

            base.OnTerminated();
        }
        #endregion
        #endregion

        #region eventSubscriptions

        /// <summary>
        /// Wird aufgerufen, wenn das Modul geschlossen wird.
        /// </summary>
        /// <param name="source">Auslöser des Ereignisses</param>
        /// <param name="e">Informationen, die mit dem Ereignis übergeben wurden</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.CloseZahlungskonditionen")]
        public void OnCloseZahlungskonditionen(object source, EventArgs e)
        {
            // No workspace is closed directly here; that is left to the OnTerminated override
            // above.
            this.Terminate();
        }
        #endregion
    }

    #endregion
}
