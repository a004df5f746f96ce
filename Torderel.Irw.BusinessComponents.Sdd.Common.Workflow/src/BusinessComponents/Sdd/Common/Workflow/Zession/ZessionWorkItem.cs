/*
 * Opens an editing dialog for the first general client data record and the first text record from
 * the shared SddData lists. It works on copies, so the shared records change only when the user
 * confirms. OnRunStarted calls RunZession, which loads the data, refreshes action routes and
 * status, creates an SDI workspace and shows a new smart part bound to this work item. Setting an
 * Original property stores the shared record and puts a Copy of it into State under a fixed key.
 * The OK handler copies the State objects back into the originals with CopyFrom and closes the
 * workspace; the Cancel handler only closes it.
 */
using System;

using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Senden.Interface;
using Torderel.Irw.BusinessComponents.Common.ImportExport.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Kost.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Sdd.UI.ClientInterfaces;
using Torderel.Sdd.UI.PlugInInterfaces;


namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Zession
{
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.ZessionWorkItem")]
    public class ZessionWorkItem : SddPlugInWorkItem
    {
        #region Private Fields

        /// <summary>
        /// Assigned in RunZession and closed by both event handlers, so those handlers depend on
        /// RunZession having run first.
        /// </summary>
        private IShellWorkspace shellWorkspace;
        /// <summary>
        /// Holds the record that sits inside the shared list, not a copy, so CopyFrom on it changes
        /// the shared data itself.
        /// </summary>
        private IAllgemeineMdtDaten original_AllgemeineMdtDaten;
        private IZessionstexte original_Zessionstexte;

        #endregion Private Fields


        #region Private Properties

        /// <summary>
        /// Working copy kept in State; the as cast yields null when the key has not been set, for
        /// example when no general data record was loaded.
        /// </summary>
        private IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as IAllgemeineMdtDaten; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value; }
        }

        private IZessionstexte Zessionstexte
        {
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.Zessionstexte"] as IZessionstexte; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Zessionstexte"] = value; }
        }

        private IAllgemeineMdtDaten OriginalAllgemeineMdtDaten
        {
            get { return original_AllgemeineMdtDaten; }
            set
            {
                // Assigning the same instance again keeps the existing working copy, so edits
                // already made in it are not replaced by a fresh Copy when LoadBusinessData runs
                // again.
                if (ReferenceEquals(original_AllgemeineMdtDaten, value))
                    return;

                original_AllgemeineMdtDaten = value;
                AllgemeineMdtDaten = (IAllgemeineMdtDaten)value.Copy();
            }
        }

        private IZessionstexte OriginalZessionstexte
        {
            get { return original_Zessionstexte; }
            set
            {
                if (ReferenceEquals(original_Zessionstexte, value))
                    return;

                original_Zessionstexte = value;
                Zessionstexte = (IZessionstexte)value.Copy();
            }
        }

        #endregion Private Properties


        #region Private Methods

        public override void LoadBusinessData()
        {
            IAllgemeineMdtDatenList originalAllgemeineMdtData =
                (IAllgemeineMdtDatenList)SddDataManager.SddData.DataObjectLists["AllgemeineMdtDaten"];

            // Only the first record is used; with an empty list neither the original nor its State
            // copy is set.
            if (originalAllgemeineMdtData.Count > 0)
                OriginalAllgemeineMdtDaten = originalAllgemeineMdtData[0];

            IZessionstexteList originalZessionstextelist =
                (IZessionstexteList)SddDataManager.SddData.DataObjectLists["Zessionstexte"];

            // An empty text list gets a new entry so that index 0 below exists.
            if (originalZessionstextelist.Count == 0)
                originalZessionstextelist.AddNew();

            OriginalZessionstexte = originalZessionstextelist[0];
        }

        /// <summary>
        /// Run Zession
        /// </summary>
        private void RunZession()
        {
            LoadBusinessData();

            // Action routes and status are refreshed after the data is loaded and before the
            // workspace and smart part are created.
            ActionManager.UpdateActionStatusRoutes(this);
            ActionManager.UpdateActionTargetRoutes(this);
            ActionManager.QueryStatus(this);

            //Workspace erstellen
            shellWorkspace = CreateSdiWorkspace();

            ISmartPart zessionSmartPart;
            // A new Guid as the name keeps each added smart part's name unique across repeated
            // runs.
            zessionSmartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZessionSmartPart", this);

            //Event registrieren
            RegisterTerminatingResponsibleItems(shellWorkspace, zessionSmartPart);

            //SmartPart darstellen
            shellWorkspace.Show(zessionSmartPart);
        }

        protected override void OnRunStarted()
        {
            // The base start-up runs before the dialog is built.
            base.OnRunStarted();
            //ZessionRun aufrufen
            RunZession();
        }

        #region Zession Events

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OkClick")]
        public void OnOkClicked(object source, EventArgs e)
        {
            // Writes the edited copies into the original objects, so everything holding those
            // shared records sees the change; the copies themselves stay in State.
            if (OriginalAllgemeineMdtDaten != null)
                OriginalAllgemeineMdtDaten.CopyFrom(AllgemeineMdtDaten);
            OriginalZessionstexte.CopyFrom(Zessionstexte);
            CloseShellWorkspace(shellWorkspace);
        }

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.CancelClick")]
        public void OnCancelClicked(object source, EventArgs e)
        {
            // Nothing is copied back, so the originals keep their values and the edits in the
            // copies are dropped.
            CloseShellWorkspace(shellWorkspace);
        }

        #endregion Zession Events

        #endregion Private Methods
    }
}
