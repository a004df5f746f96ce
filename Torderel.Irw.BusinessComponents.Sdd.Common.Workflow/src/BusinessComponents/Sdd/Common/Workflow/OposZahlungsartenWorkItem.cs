/*
 * Shows the payment types screen in its own new SDI workspace each time it runs. Before the smart
 * part is created, SetDataToState fetches the client data set and assigns it to Data. The Data
 * setter calls OnDataChanged, which stores the OposMandantendaten list and its first entry in
 * State under the same keys as OposMandatendatenWorkItem. LoadBusinessData takes the same path.
 * The close topic closes the workspace, unless it is the main shell workspace, and then terminates
 * the work item.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region OposZahlungsartenWorkItem

    /// <summary>
    /// Workitem für die OPOS-Zahlungsarten.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposZahlungsartenWorkItem")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class OposZahlungsartenWorkItem : SddPlugInWorkItem
    {
        #region Fields

        private IWorkspace workspace;
        private ISmartPart oposZahlungsartenSmartPart;

        /// <summary>
        /// Created lazily by MdtDatenParams and kept for the life of the work item.
        /// </summary>
        private IMdtDatenServiceParams mdtDatenParams;
        /// <summary>
        /// Backing field for Data; assign through the property so that OnDataChanged runs.
        /// </summary>
        private DataObjectSet data;
        #endregion

        #region Properties

        /// <summary>
        /// Gets MdtDatenService.
        /// </summary>
        public IMdtDatenService MdtDatenService
        {
            get
            {
                // Resolved through SddDataManager on every access rather than cached.
                return this.SddDataManager.MdtDatenServiceAgent.MdtDatenService;
            }
        }

        /// <summary>
        /// Gets MdtDatenParams.
        /// </summary>
        protected IMdtDatenServiceParams MdtDatenParams
        {
            get
            {
                // Built once: the service's parameters are fetched and their DataGroup set to
                // Mandantendaten, then the same object is returned on every later access.
                if (mdtDatenParams == null)
                {
                    mdtDatenParams = MdtDatenService.GetServiceParams();

                    mdtDatenParams.DataGroup = (MdtDataGroup.Mandantendaten);
                }

                return mdtDatenParams;
            }
        }

        /// <summary>
        /// Gets or sets Data.
        /// </summary>
        protected new DataObjectSet Data
        {
            // Declared new, so it hides the base class Data; code that goes through the base type
            // sees the base member, not this field.
            get { return this.data; }
            set
            {
                // Assigning a value equal to the current one does nothing, so OnDataChanged runs
                // only for a changed set. Assigning null clears the field and calls OnDataChanged,
                // which then leaves State as it is.
                if (this.data != value)
                {
                    this.data = value;
                    this.OnDataChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets OposMandantendatenList.
        /// </summary>
        public IOposMandantendatenList OposMandantendatenList
        {
            get
            {
                return State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] as IOposMandantendatenList;
            }

            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] = value;
                // A null or empty list is stored, but the current entry keeps its earlier value;
                // otherwise the first element becomes current.
                if (value != null && value.Count > 0)
                {
                    CurrentOposMandantendaten = value[0];
                }
            }
        }

        /// <summary>
        /// Gets or sets CurrentOposMandantendaten.
        /// </summary>
        public IOposMandantendaten CurrentOposMandantendaten
        {
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] as IOposMandantendaten; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] = value; }
        }
        #endregion

        #region Routines

        /// <summary>
        /// Schließt den Dialog.
        /// </summary>
        protected void Close()
        {
            // The shell is closed only for a shell workspace whose key is not the main shell key,
            // so the application's main shell is never closed from here; Terminate runs in every
            // case.
            if (workspace is IShellWorkspace && workspace.Key != "Torderel.Irw.ShellWorkspace")
            {
                PresentationManager.CloseShell(workspace as IShellWorkspace);
            }

            Terminate();
        }

        #region IBusinessService-Members

        /// <summary>
        /// Lädt die Stammdaten.
        /// </summary>
        public override void LoadBusinessData()
        {
            this.SetDataToState();
        }
        #endregion

        #region IWorkItem-Members

        /// <summary>
        /// Wird beim Starten des Workitem aufgerufen.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            RunOposKontengruppen();
        }
        #endregion

        /// <summary>
        /// Erzeugt die benötigte Smartpart und startet sie.
        /// </summary>
        private void RunOposKontengruppen()
        {
            Tracer.Information(TraceCategories.Default, "OposKontengruppenWorkItem: RunOposKontengruppen");
            // Loads first so State is filled before the smart part is created; a new GUID-keyed
            // workspace is made on every run.
            this.SetDataToState();
            this.workspace = WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);
            this.oposZahlungsartenSmartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposZahlungsartenSmartPart", this);
            RegisterTerminatingResponsibleItems(this.workspace, this.oposZahlungsartenSmartPart);
            this.workspace.Show(this.oposZahlungsartenSmartPart);
        }

        /// <summary>
        /// Holt die Opos-Daten und speichert sie im State.
        /// </summary>
        private void SetDataToState()
        {
            // Going through the Data property triggers OnDataChanged when the returned set differs
            // from the stored one.
            this.Data = SddDataManager.MdtDatenServiceAgent.Get(this.Context).Value;
        }
        #endregion

        #region EventSubscriptions

        /// <summary>
        /// Wird aufgerufen, wenn das Modul geschlossen wird.
        /// </summary>
        /// <param name="source">Auslöser des Ereignisses</param>
        /// <param name="e">Informationen, die mit dem Ereignis übergeben wurden</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.CloseZahlungsarten")]
        public void OnCloseZahlungsarten(object source, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Wird aufgerufen, wenn sich die Daten geändert haben.
        /// </summary>
        private void OnDataChanged()
        {
            // With null data, the State entries from earlier loads are kept.
            if (Data != null)
            {
                OposMandantendatenList = Data.DataObjectLists["OposMandantendaten"] as IOposMandantendatenList;
            }
        }
        #endregion
    }

    #endregion
}
