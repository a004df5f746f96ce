/*
 * Edits one section of the client's annual financial statement data inside the workspace that its
 * host assigns. The host puts the section, its Bereich, the general data, the addressee, the
 * section history and the activation flag into State before calling Run. Each run checks the
 * workspace key and looks up the workspace once. It then loads the first open items client record
 * and turns on hard validation if it is not already on. Finally it shows its smart part, which is
 * created on first use and reused afterwards.
 */
using System;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    /// <summary>
    /// Controls the mandant data.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenWorkItem")]
    public class JahresabschlussStammdatenWorkItem : SddPlugInWorkItem
    {
        private IWorkspace workspace;
        private ISmartPart jahresAbschlussStammdatenSmartPart;
        private IDataelementManager dataelementManager;

        public IDataelementManager DataelementManager
        {
            get
            {
                // The service is looked up on first access and cached in the field for later
                // calls.
                return this.dataelementManager ?? (this.dataelementManager = this.Services.Get(typeof(IDataelementManager), true) as IDataelementManager);
            }
        }

        internal IMdtDatenImBereich MdtDatenImBereich
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich"] as IMdtDatenImBereich; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich"] = value; }
        }

        internal IBereich Bereich
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Bereich"] as IBereich; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Bereich"] = value; }
        }

        /// <summary>
        /// Set only; the value is read by others through its State key.
        /// </summary>
        internal IAdressatIRWMdt AdressatIrwMdt
        {
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdt"] = value; }
        }

        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as IAllgemeineMdtDaten; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value; }
        }

        internal IMdtDatenImBereichList MdtDatenImBereichHistory
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichHistory"] as IMdtDatenImBereichList; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichHistory"] = value; }
        }

        internal IOposMandantendaten OposMandantendaten
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] as IOposMandantendaten; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] = value; }
        }

        internal bool IsActivated
        {
            // Defaults to false while State has no entry; the host sets true only for the child of
            // the first section.
            get { return (bool?)this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.JaPageActivated"] ?? false; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.JaPageActivated"] = value; }
        }

        private ISmartPart JahresAbschlussStammdatenSmartPart
        {
            get
            {
                // Created on first access and reused, so repeated runs show the same smart part.
                return this.jahresAbschlussStammdatenSmartPart ??
                       (this.jahresAbschlussStammdatenSmartPart =
                       this.SmartPartManager.AddNewSmartPart(
                       Guid.NewGuid().ToString(),
                       "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresAbschlussStammdatenSmartPart",
                       this));
            }
        }

        /// <summary>
        /// Only the first entry is taken; a missing or empty list leaves the previous value in
        /// State.
        /// </summary>
        public override void LoadBusinessData()
        {
            var list = this.SddDataManager.SddData.DataObjectLists["OposMandantendaten"] as IOposMandantendatenList;

            if (list != null && list.Count > 0)
            {
                this.OposMandantendaten = list[0];
            }
        }

        #region event handler
        protected override void OnRunStarted()
        {
            // Every Run, including repeated ones from the host, passes through here.
            base.OnRunStarted();
            this.RunJahresabschlussStammdaten();
        }

        private void RunJahresabschlussStammdaten()
        {
            Tracer.Information(TraceCategories.Default, "JahresabschlussStammdatenWorkItem: RunJahresabschlussStammdaten");

            if (base.DefaultWorkspaceKey.Length == 0)
                throw new DefaultWorkspaceKeyEmptyException("RunAllgemeineDatenWorkItem");

            // The workspace is looked up only on the first run; a later change of
            // DefaultWorkspaceKey is not picked up.
            if (this.workspace == null) //DefaultWorkspaceKey is neccessary, therefore the call is done here
                this.workspace = this.Workspaces.Get(this.DefaultWorkspaceKey);

            if (this.workspace == null)
                throw new DefaultWorkspaceKeyNotExistsException();

            // Data is loaded before the smart part is shown, so it sees the current open items
            // record.
            this.LoadBusinessData();

            // The flag is set only when it is missing or false, e.g. once it is true it stays true
            // on every later run, whatever ValidationTypeHardJahresabschluss returns.
            if (this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"] == null
                || !(bool)this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"])
            {
                // use type hard to show the validation overview to avoid showing the control messages directly in the controls only if 
                // the JAPage must be shown
                this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"] = this.SddDataManager.ValidationTypeHardJahresabschluss;
            }

            Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: ValidationType set");
            // Shows the smart part in the workspace cached on the first run.
            workspace.Show(this.JahresAbschlussStammdatenSmartPart);
        }
        #endregion
    }
}
