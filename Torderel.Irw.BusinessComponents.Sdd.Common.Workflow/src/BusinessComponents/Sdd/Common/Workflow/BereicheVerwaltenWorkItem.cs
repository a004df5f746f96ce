/*
 * Hosts the section-management dialog: on run it loads the sections, creates its smart part once
 * and shows it in its workspace. Each command target opens a child work item that shares this work
 * item's Context. After the child returns, the section list is reloaded and the SddDataManager
 * cache is refreshed so the dialog shows the outcome. Command availability comes from the
 * ActionStatus handlers, which combine the Context state, the shell's read-only mode and
 * per-section checks from SectionManager. These handlers are queried again when the selected
 * section in State changes or the shell's read-only mode toggles.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Sdd.UI.PlugInInterfaces;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    /// <summary>
    /// Work item behind the section dialog; LoadBereiche, SectionManager, Context and the workspace
    /// plumbing it uses are inherited from BereichWorkItemBase.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereicheVerwaltenWorkItem")]
    [ActionContext("WorkItem")]
    public class BereicheVerwaltenWorkItem : BereichWorkItemBase
    {
        #region fields

        /// <summary>
        /// Created on the first run and reused on later runs, so the same view instance is shown
        /// again; dropped on dispose.
        /// </summary>
        private ISmartPart bereicheVerwaltenSmartPart;
        /// <summary>
        /// Backing fields for the lazily resolved services below; they stay null until first
        /// accessed.
        /// </summary>
        private ISddDataManager sddDataManager;
        private IShellManagerDigest shellManagerDigest;

        #endregion // fields

        #region dependent objects/services

        /// <summary>
        /// Reference to the SddDataManager
        /// </summary>
        public ISddDataManager SddDataManager
        {
            get
            {
                // The ?? assignment stores the first lookup, so later reads return the cached
                // instance without asking the service container again.
                return this.sddDataManager ?? (this.sddDataManager = this.Services.Get<ISddDataManager>(true));
            }
        }

        /// <summary>
        /// Reference to the ShellManager
        /// </summary>
        /// <remarks>Interface is a proxy to be compliant with Edithost</remarks>
        public IShellManagerDigest ShellManagerDigest
        {
            get
            {
                // Resolved and cached the same way as SddDataManager; its ReadOnlyMode is read by
                // every status handler.
                return this.shellManagerDigest ?? (this.shellManagerDigest = this.Services.Get<IShellManagerDigest>(true));
            }
        }

        #endregion // dependent objects/services

        #region internal state/properties

        /// <summary>
        /// Private reads return the plain IBereich that the SectionManager checks expect, not the
        /// grid adapter.
        /// </summary>
        private IBereich SelectedSection
        {
            get
            {
                // The view stores a BereichToGridViewAdapter under this key; the as cast turns a
                // missing entry or any other type into null.
                BereichToGridViewAdapter selectedSection = this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] as BereichToGridViewAdapter;
                if (selectedSection == null)
                {
                    // With no selection, null is passed on to the IsSection...Allowed checks,
                    // which then decide on their own.
                    return null;
                }

                return selectedSection.Bereich;
            }
        }

        #endregion properties

        #region base class overrides

        /// <summary>
        /// Own workspace key
        /// </summary>
        protected override string WorkspaceKey
        {
            // Key of the workspace this work item shows its smart part in.
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereicheVerwaltenWorkspace"; }
        }

        /// <summary>
        /// Shortcut to check if buttons should be locked after Context change.
        /// </summary>
        protected bool IsReadOnly
        {
            get
            {
                var context = this.Context;

                // A missing Context counts as read-only, so every command stays locked until a
                // context is set; IsAltbestand or ReadOnly on the context lock them as well.
                return context == null || context.IsAltbestand || context.ReadOnly;
            }
        }

        /// <summary>
        /// Dispose overload
        /// </summary>
        /// <param name="disposing">true if object is being disposed</param>
        protected override void Dispose(bool disposing)
        {
            // The !IsDisposed guard keeps a repeated Dispose from running this part again; only
            // the smart part reference is cleared here, and the rest is left to the base class.
            if (disposing && !this.IsDisposed)
            {
                this.bereicheVerwaltenSmartPart = null;
            }

            base.Dispose(disposing);
        }

        #endregion // base class overrides

        #region private methods

        /// <summary>
        /// Run BereicheVerwalten workitem
        /// </summary>
        private void RunBereicheVerwalten()
        {
            Tracer.Information(TraceCategories.Default, "BereicheVerwaltenWorkItem: RunBereicheVerwalten");

            // The section list is reloaded on every run, even when the smart part already exists
            // from an earlier run.
            LoadBereiche();

            // The smart part is created only once per work item; later runs show the existing
            // instance.
            if (bereicheVerwaltenSmartPart == null)
            {
                this.bereicheVerwaltenSmartPart = this.SmartPartManager.AddNewSmartPart(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereicheVerwaltenSmartPart",
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereicheVerwaltenSmartPart",
                    this);
            }

            this.Workspace.Show(this.bereicheVerwaltenSmartPart);
        }

        #region run sub WorkItems

        /// <summary>
        /// Run a sub WorkItem (add/edit/delete)
        /// </summary>
        /// <param name="workItemKey">target workItem key</param>
        /// <param name="canStartWorkItemHandler">delegate to execute an additional bool expression to check if we can start</param>
        private void RunSubWorkItem(string workItemKey, Func<bool> canStartWorkItemHandler)
        {
            // Short-circuiting means the caller's condition runs only when the context is
            // writable; both must pass before a child work item is started.
            if (!this.IsReadOnly && canStartWorkItemHandler.Invoke())
            {
                // A key that yields nothing, or an object that is not a WorkItemBase, leaves the
                // command without effect and without a status refresh.
                WorkItemBase subWorkItem = this.WorkItemManager.GetWorkItem(this, workItemKey) as WorkItemBase;

                if (null != subWorkItem)
                {
                    // The child gets this work item's Context so it works on the same data set.
                    subWorkItem.Context = this.Context;

                    subWorkItem.Run();

                    // The reload and cache refresh follow Run, so they pick up whatever the child
                    // changed; they also run when the child was cancelled.
                    this.LoadBereiche();

                    // refresh clientside cache after bereich modification!
                    this.SddDataManager.Refresh();
                }
            }
            else
            {
                // When the command could not start, status is queried again so the buttons show
                // the current enabled state, for example after the context became read-only.
                this.ActionManager.QueryStatus(this);
            }
        }

        #endregion // run sub WorkItems

        #endregion // private methods

        #region ActionTargets

        /// <summary>
        /// Tools-Bereich ändern dialog
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendern")]
        public void OnBereichAendern()
        {
            // The lambda is evaluated at click time, so the check uses the selection current at
            // that moment.
            this.RunSubWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichAendernWorkItem", () => this.SectionManager.IsSectionChangeAllowed(this.SelectedSection));
        }

        /// <summary>
        /// Tools-Bereich anlegen dialog
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegen")]
        public void OnBereichAnlegen()
        {
           // Creating a section does not depend on the selection, only on
           // SectionManager.IsAppendSectionAllowed.
           this.RunSubWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichAnlegenWorkItem", () => this.SectionManager.IsAppendSectionAllowed());
        }

        /// <summary>
        /// Tools-Bereich Löschen dialog
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschen")]
        public void OnBereichLoeschen()
        {
            this.RunSubWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichLoeschenWorkItem", () => this.SectionManager.IsSectionDeleteAllowed(this.SelectedSection));
        }

        /// <summary>
        /// Tools-Bereich Einstellungen dialog
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungen")]
        public void OnBereichEinstellungen()
        {
            // Settings open only when MdtDatenNumZusList has entries, the same condition that
            // makes the command visible in OnQueryBereichEinstellungen.
            this.RunSubWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichEinstellungenWorkItem", () => !this.IsReadOnly && this.SectionManager.MdtDatenNumZusList.Count > 0);
        }

        /// <summary>
        /// Tools-Bereich Bezeichnung ändern dialog
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendern")]
        public void OnBereichBezeichnungAendern()
        {
            this.RunSubWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereicheBezeichnungAendernWorkItem", () => this.SectionManager.IsSectionNameChangeAllowed(this.SelectedSection));
        }

        /// <summary>
        /// Tools-Bereich Ok Button
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichVerwaltenCloseDialog")]
        public void OnCloseDialog()
        {
            // Closes this work item; the dialog has no separate confirm step.
            this.Close();
        }

        #endregion // ActionTargets

        #region ActionStatus

        /// <summary>
        /// Status query for changing sections
        /// </summary>
        /// <param name="result">the command result</param>
        [ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendern")]
        public void OnQueryBereichAendern(CommandStatusQueryResult result)
        {
            // Every status handler rejects a null result before writing to it.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // The change command is always shown and only enabled or disabled.
            result.Visible = true;

            // The context is checked directly, because this property is used after a context change to disable the items in GUI
            result.Executable = this.Context != null
                && !this.IsReadOnly
                && !this.ShellManagerDigest.ReadOnlyMode
                && this.SectionManager.IsSectionChangeAllowed(this.SelectedSection);
        }

        /// <summary>
        /// Status query for appending sections
        /// </summary>
        /// <param name="result">the command result</param>
        [ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegen")]
        public void OnQueryBereichAnlegen(CommandStatusQueryResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            result.Visible = true;

            // Same four conditions as the change command, with the append check from
            // SectionManager in place of the per-section check.
            result.Executable = this.Context != null
                && !this.IsReadOnly
                && !this.ShellManagerDigest.ReadOnlyMode
                && this.SectionManager.IsAppendSectionAllowed();
        }

        /// <summary>
        /// Status query for section delete
        /// </summary>
        /// <param name="result">the command result</param>
        [ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschen")]
        public void OnQueryBereichLoeschen(CommandStatusQueryResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            result.Visible = true;

            // Delete uses the same gate; the check for the selected section comes last, so it runs
            // only when everything before it passed.
            result.Executable = this.Context != null
                && !this.IsReadOnly
                && !this.ShellManagerDigest.ReadOnlyMode
                && this.SectionManager.IsSectionDeleteAllowed(this.SelectedSection);
        }

        /// <summary>
        /// Status query for section rename
        /// </summary>
        /// <param name="result">the command result</param>
        [ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendern")]
        public void OnQueryBereichBezeichnungAendern(CommandStatusQueryResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Unlike the other commands, rename is hidden, not just greyed out, when not allowed,
            // because Visible and Executable get one shared value.
            result.Visible = result.Executable = (this.Context != null
                && !this.IsReadOnly
                && !this.ShellManagerDigest.ReadOnlyMode
                && this.SectionManager.IsSectionNameChangeAllowed(this.SelectedSection));
        }

        /// <summary>
        /// Status query for section settings
        /// </summary>
        /// <param name="result">the command result</param>
        [ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungen")]
        public void OnQueryBereichEinstellungen(CommandStatusQueryResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Executability for settings ignores the selection and depends only on the context and
            // the shell's read-only mode.
            result.Executable = this.Context != null
                && !this.IsReadOnly
                && !this.ShellManagerDigest.ReadOnlyMode;

            // Visibility depends only on whether MdtDatenNumZusList has entries, so the command
            // can be shown yet disabled, or enabled yet hidden.
            result.Visible = this.SectionManager.MdtDatenNumZusList.Count > 0;
        }

        #endregion ActionStatus

        #region workitem overrides
       
        /// <summary>
        /// WorkItem OnRunStarted override
        /// </summary>
        protected override void OnRunStarted()
        {
            // The base start-up runs first, so the workspace and managers it prepares exist before
            // the dialog is built.
            base.OnRunStarted();

            this.RunBereicheVerwalten();
        }

        /// <summary>
        /// WorkItem OnVerifyAccessPermit override
        /// </summary>
        protected override void OnVerifyAccessPermit()
        {
            // for now, no operations prohibited
        }

        #endregion workitem overrides

        #region events


        /// <summary>
        /// state change handler
        /// </summary>
        /// <param name="source">event source</param>
        /// <param name="e">event args</param>
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich", ThreadOption.UserInterface)]
        public void OnStateChanged(object source, StateChangedEventArgs e)
        {
            // A null event argument is rejected before the key is read.
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            // just take care of the selected section state
            if (e.Key != "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")
            {
                // The subscription already names this key; the comparison also ignores any other
                // state keys routed here.
                return;
            }

            // Both route tables are rebuilt and then status is queried, so each command's enabled
            // state is recomputed for the newly selected section.
            this.ActionManager.UpdateActionStatusRoutes(this);
            this.ActionManager.UpdateActionTargetRoutes(this);
            this.ActionManager.QueryStatus(this);
        }
        #endregion // events

        #region IReadOnlySupport Members
        /// <summary>
        /// Raised when the shell switches read-only mode; querying status makes the handlers read
        /// ShellManagerDigest.ReadOnlyMode again. The null check skips events that arrive while no
        /// ActionManager is present.
        /// </summary>
        [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/EdithostReadOnlyModeChanged")]
        public void OnReadOnlyModeChanged(object sender, DataEventArgs<bool> args)
        {
            if (this.ActionManager != null)
            {
                this.ActionManager.QueryStatus(this);
            }
        }
        #endregion
    }
}
