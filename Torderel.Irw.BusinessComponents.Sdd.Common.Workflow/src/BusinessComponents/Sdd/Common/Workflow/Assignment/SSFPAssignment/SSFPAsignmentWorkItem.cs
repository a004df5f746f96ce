/*
 * Runs the step that assigns a new SSFP to the client's sections. Run stores the value in the work
 * item State, and starting the run loads the sections active at the fiscal year end and shows the
 * assignment view in a new SDI workspace. The OK event applies the value to the selected sections,
 * validates changed data and shows any error messages. Only an error-free result is saved and
 * followed by a refresh of the Bestand, after which the step closes with an Ok result. While
 * errors remain, the workspace stays open.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Utility;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Assignment.SSFPAssignment
{
    /// <summary>
    /// Main workitem for the SSFP asignment workflow.
    /// </summary>
    [WorkItem(@"Torderel.Irw.BusinessComponents.Sdd.Common.SSFPAssignmentWorkItem")]
    public class SSFPAsignmentWorkItem : AssignmentWorkItem, ISSFPAssignmentWorkItem
    {
        /// <summary>
        /// Gets or sets New SSFP.
        /// </summary>
        public string NewSSFP
        {  
            get { return State[@"Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewSSFP"] as string; }
            set { State[@"Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewSSFP"] = value; }
        }

        /// <summary>
        /// Starts this workitem.
        /// </summary>
        /// <param name="ssfp">The SSFP.</param>
        public void Run(string ssfp)
        {
            // A null or empty argument leaves any SSFP already in State in place; base.Run then
            // leads to OnRunStarted, which loads the data and shows the view.
            if (!string.IsNullOrEmpty(ssfp))
            {
                NewSSFP = ssfp;
            }

            base.Run();
        }

        /// <summary>
        /// Runs the actual asignment work item.
        /// </summary>
        private void RunSSFPAssignmentWorkItem()
        {
            LoadBusinessData();

            // The workspace is kept in ShellWorkspace so that the OK and cancel handlers can close
            // it later.
            ShellWorkspace = CreateSdiWorkspace(this.GetType().FullName);

            ISmartPart smartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(),
                @"Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SSFPAssignmentSmartPart", this);

            ShellWorkspace.Show(smartPart);
        }

        /// <summary>
        /// The OnRunStarted() method is invoked just after the SSFPAsignmentWorkItem is executed. 
        /// It is commonly used to initialize a SSFPAsignmentWorkItem before method execution.
        /// </summary>
        protected override void OnRunStarted()
        {
            // The base call must come first because it initializes the data manager whose lists
            // LoadBusinessData reads.
            base.OnRunStarted();
            RunSSFPAssignmentWorkItem();
        }

        /// <summary>
        /// Event handler on Ok button clicked
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="Torderel.Framework.EventModel.DataEventArgs{T}"/> instance containing the event data.</param>
        [EventSubscription(@"topic://Torderel.Irw.Sdd.Common.AssignmentOk")]
        public void OnOkClicked(object source, DataEventArgs<List<short>> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(@"e");
            }

            // e.Data holds the section IDs chosen in the view, and IDs without an
            // MdtDatenImBereich entry are dropped; for IDs 3 and 7 where only 3 is known, only
            // section 3 gets the SSFP.
            foreach (var section in
                // Select all Remittance Sections for which the user is authorized.
                e.Data.Select(FindMdtDatenImBereichByID)   // Find Remittance Section in MdtDatenImBereich.
            .Where(section => section != null))   // Take them if an appropriate Remittance Section in MdtDatenImBereich is found (and that means it's authorized).
            {
                section.SSFP = NewSSFP;     // Assigns the SSFP to each Remittance Section.
            }

            //// only validate if there are changes
            if (((DataObjectList)MdtDatenImBereichList).HasChanged)
            {
                var messageCollection = Validate();
                if (messageCollection.Count > 0)
                {
                    if (messageCollection.ContainsSeverity(@"Error", false))
                    {
                        MessageManager.Show(this, messageCollection, @"ModalListMessageListener");
                    }
                }

                // Saving, refreshing and closing happen only when no error is present; otherwise
                // the method returns with the workspace still open, so the user can correct the
                // input and click OK again.
                if (!messageCollection.ContainsSeverity(@"Error", true))
                {
                    if (SddDataManager.IsDirty())
                    {
                        // Without pending changes nothing is saved or refreshed, yet the step
                        // still closes with Ok.
                        SddDataManager.ShouldSave = true;
                        SddDataManager.Save();

                        // refresh Bestand
                        var refreshInfo = new RefreshInfo();
                        // Marking the Stammdaten part as changed and publishing the info lets the
                        // client overview reload the saved data.
                        refreshInfo.Stammdaten.SetChanged();
                        BestandRefreshManager.PublishRefreshInfo(this, refreshInfo);
                        ActionManager.QueryStatus();
                    }

                    WorkItemResult = Torderel.Irw.Kernel.WorkItemResult.Ok;

                    // Close Shell Workspace.
                    CloseShellWorkspace(ShellWorkspace);

                    // Terminate.
                    Terminate();
                }

                return;
            }

            // nothing changes, so terminate the step
            WorkItemResult = Torderel.Irw.Kernel.WorkItemResult.Ok;

            // Close Shell Workspace.
            CloseShellWorkspace(ShellWorkspace);

            // Terminate.
            Terminate();
        }      
    }
}
