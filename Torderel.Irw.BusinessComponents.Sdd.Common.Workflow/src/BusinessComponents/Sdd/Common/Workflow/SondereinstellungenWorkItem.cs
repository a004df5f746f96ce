/*
 * The special settings of the client data (Sondereinstellungen, only in the SDD mode IRW), opened by
 * the topic OpenSondereinstellungen of the editor's pages (SddPlugInWorkItem) with their Context. It
 * shows its view in a window of its own; the view's close topic closes the window and ends the work
 * item.
 */
using System;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.SondereinstellungenWorkItem")]
    public class SondereinstellungenWorkItem : SddPlugInWorkItem
    {
        private IWorkspace workspace;
        private ISmartPart sondereinstellungenSmartPart;

        /// <summary>The settings are texts of the view only; there is no data of their own to load.</summary>
        public override void LoadBusinessData()
        {
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            workspace = WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);
            sondereinstellungenSmartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SondereinstellungenSmartPart", this);
            RegisterTerminatingResponsibleItems(workspace, sondereinstellungenSmartPart);
            workspace.Show(sondereinstellungenSmartPart);
        }

        [EventSubscription("topic://Torderel.Irw.Sdd.Common.CloseSondereinstellungen")]
        public void OnCloseSondereinstellungen(object source, EventArgs e)
        {
            CloseShellWorkspace(workspace);
        }
    }
}
