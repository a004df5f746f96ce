/*
 * Opens the settings dialog for accounting areas in a shell workspace of its own. The area list is
 * injected from state before the run. OnRunStarted assigns that list to the inherited Bereiche,
 * creates the SDI workspace and the smart part on first use, and shows the smart part there. This
 * work item owns the workspace: OnTerminated closes it and clears the field, so a later run builds
 * a new one. Unlike the other area dialogs, it has no accept or cancel handler of its own.
 */
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Messages;
using Torderel.Sdd.UI.PlugInInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region using Directives

    using Torderel.Framework;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

    #endregion

    /// <summary>
    /// Der BereichEinstellungenWorkItem enthält alle Komponenten und den Workflow
    /// um Einstellungen an den Bereichen vorzunehmen (Neuer Bereich / Bezeichnung Ändern)
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichEinstellungenWorkItem")]
    [ActionContext("WorkItem")]
    public class BereichEinstellungenWorkItem : BereichWorkItemBase
    {
        #region Fields

        /// <summary>
        /// Created once and reused. The field is cleared on dispose, while the workspace itself is
        /// closed in OnTerminated.
        /// </summary>
        private ISmartPart bereichEinstellungenSmartPart;
        /// <summary>
        /// Shell workspace this work item creates from WorkspaceKey. It is null before the first
        /// run and after termination.
        /// </summary>
        private IShellWorkspace workspace;
        private IBereichList bereiche;

        #endregion

        #region InjectionMethod

        /// <summary>
        /// Only stores the injected list, which becomes Bereiche when the run starts.
        /// </summary>
        [InjectionMethod]
        public void InitializeState([State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList")] IBereichList sectionList)
        {
            //Initialisieren der benötigten Bereichsliste
            bereiche = sectionList;
        }

        #endregion

        #region Override

        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                bereichEinstellungenSmartPart = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Core

        /// <summary>
        /// Methode für den BereichEinstellungenWorkItem
        /// </summary>
        private void RunBereichEinstellungen()
        {
            Tracer.Information(TraceCategories.Default,
                "BereichEinstellungenWorkItem: RunBereichEinstellungen");

            //benötigte Bereichliste bestimmen
            Bereiche = bereiche;

            //Erzeugen des neuen Workspace
            if (workspace == null)
            {
                // Created lazily so that a repeated run reuses the same workspace. The key comes
                // from the WorkspaceKey override below.
                workspace = CreateSdiWorkspace(WorkspaceKey);
            }

            //Smartpart im Startdialog erzeugen und anzeigen
            if (bereichEinstellungenSmartPart == null)
            {
                bereichEinstellungenSmartPart = SmartPartManager.AddNewSmartPart(
                        "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungenSmartPart",
                            "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungenSmartPart", this);
            }
            workspace.Show(bereichEinstellungenSmartPart);
        }

        #endregion

        #region Override

        protected override string WorkspaceKey
        {
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichEinstellungenWorkspace"; }
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Starts the dialog without the terminated-status check that the other area work items
            // make before running.
            RunBereichEinstellungen();
        }

        protected override void OnTerminated()
        {
            // Closes the owned workspace before base termination runs. The null check means a
            // termination without an earlier run, or a second termination, does not try to close
            // it again.
            if (workspace != null)
            {
                CloseShellWorkspace(workspace);
                workspace = null;
            }
            base.OnTerminated();
        }

        #endregion
    }
}
