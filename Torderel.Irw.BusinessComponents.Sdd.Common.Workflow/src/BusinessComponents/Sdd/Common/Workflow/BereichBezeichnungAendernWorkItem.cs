/*
 * Runs the dialog that renames one accounting area. The selected area and the area list come in by
 * state injection before the run starts. OnRunStarted then puts the selection back into state,
 * loads the areas, creates the smart part once and shows it in the workspace. On OK, the edited
 * copy that sits under the ChangedBereich state key is compared with the original. Only a changed
 * free name is written through SectionManager before the dialog closes, and Cancel closes without
 * saving.
 */
using System.Collections.Generic;
using Torderel.Sdd.UI.PlugInInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region using Directives

    using Torderel.Framework;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Framework.Messages;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    #endregion

    /// <summary>
    /// Der BereichBezeichnungAendernWorkItem enthält alle Komponenten und den Workflow
    /// zur Bezeichnungsänderung eines Bereiches
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereicheBezeichnungAendernWorkItem")]
    [ActionContext("WorkItem")]
    public class BereichBezeichnungAendernWorkItem : BereichWorkItemBase
    {
        #region Fields

        /// <summary>
        /// Created on the first run and reused after that. The reference is cleared on dispose.
        /// </summary>
        private ISmartPart smartPart;
        /// <summary>
        /// The area as it was selected when the work item started. OnOkClick compares the edited
        /// name against its BezBereichFrei.
        /// </summary>
        private BereichToGridViewAdapter selectedSection;
        private IBereichList sections;

        #endregion

        #region InjectionMethod

        /// <summary>
        /// Receives the selection and the list from the state keys named in the attributes. Both
        /// are only stored here and are first used when the run starts.
        /// </summary>
        [InjectionMethod]
        public void InitializeState([State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")] BereichToGridViewAdapter selectedSectionParam,
            [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList")] IBereichList sectionList)
        {
            selectedSection = selectedSectionParam;
            sections = sectionList;
        }

        #endregion

        #region State

        /// <summary>
        /// Write-only wrapper that stores the selection under the SelectedBereich state key, so the
        /// value set in the run replaces the injected one there.
        /// </summary>
        private BereichToGridViewAdapter SelectedBereich
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] = value; }
        }

        #endregion

        #region Override

        protected override string WorkspaceKey
        {
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichBezeichnungAendernWorkspace"; }
        }

        protected override void Dispose(bool disposing)
        {
            // The IsDisposed check keeps a second dispose call from repeating the cleanup, and the
            // base disposal always runs.
            if (disposing && !IsDisposed)
            {
                smartPart = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Core

        private void RunBereichBezeichnungAendernWorkItem()
        {
            //Übergabe des gewählten Bereich an den workitem
            SelectedBereich = selectedSection;

            //benötigte Bereichliste bestimmen
            Bereiche = sections;
            LoadBereiche();

            // The smart part is created only once per work item, so a repeated run shows the same
            // instance.
            if (smartPart == null)
            {
                smartPart = SmartPartManager.AddNewSmartPart(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernSmartPart",
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernSmartPart", this);
            }
            
            //Control-Führung übergeben
            RegisterTerminatingResponsibleItems(Workspace, smartPart);

            Workspace.ActionSourceHost.IsActive = true;
            Workspace.Show(smartPart);
        }

        #endregion

        #region OnShown

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernAcceptDialog")]
        public void OnOkClick()
        {

            //Liegt eine Unsterschiedliche Bezeichnung vor speichere Bereich mit neuer Bezeichnung
            IBereich tempBereich
                = ((BereichToGridViewAdapter)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"]).Bereich;

            // Saves only when the free name differs, keyed by the area's Rechnungslegungszweck. An
            // area without one is passed as the default value 0. If the names are equal, nothing
            // is written and the dialog just closes.
            try
            {
                if (tempBereich.BezBereichFrei != selectedSection.Bereich.BezBereichFrei)
                    SectionManager.SetSectionName(tempBereich.Rechnungslegungszweck.GetValueOrDefault(),
                        tempBereich.BezBereichFrei);

                // Reached only when no SectionException was thrown. On a refusal the dialog stays
                // open.
                Close();
            }
            catch (SectionException ex)
            {
                IMessageObject message
                    = MessageManager.GetMessageObject("10524",
                                                      MessageNotFoundBehaviour.ShowError);

                message.Text = ex.Message;
                MessageManager.Show(this, message);
            }
        }

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernCloseDialog")]
        public void OnCancelClick()
        {
            Close();
        }

        #endregion

        #region Events

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Skips the dialog when the base start has already terminated the work item.
            if (Status != WorkItemStatus.Terminated)
                RunBereichBezeichnungAendernWorkItem();
        }

        #endregion
    }
}
