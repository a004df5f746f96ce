/*
 * Acts as the single root work item for a client's open-items master data. When run, it loads the
 * client data set and the payment conditions into its State and shows one editing smart part in
 * the default workspace. SetOposDataToState is the loading path, used both at first display and by
 * LoadBusinessData; each State setter stores its list and, for most lists, also picks a current
 * entry. The event subscriptions start child work items for account groups, payment types, payment
 * terms and interest scales, open the bank scale editor, and reload payment conditions after one
 * is added or the data stock changes. DefaultWorkspaceKey must be set before Run, or running
 * throws.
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
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Refresh;
using Torderel.Irw.BusinessComponents.Stammdaten.Common;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using System.Linq;
using Torderel.Framework.Data;
using Torderel.Framework.Collections;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.PresentationModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region OposMandatendatenWorkItem

    /// <summary>
    /// Root-Workitem für Mandantendaten.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandatendatenWorkItem", Singleton = true)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class OposMandatendatenWorkItem : SddPlugInWorkItem
    {
        #region fields

        /// <summary>
        /// Resolved from DefaultWorkspaceKey on the first run; later runs show the smart part in it
        /// again.
        /// </summary>
        private IWorkspace workspace;
        /// <summary>
        /// Created on the first run only; a non-null value tells RunOposMandatendaten that loading
        /// and creation are already done.
        /// </summary>
        private ISmartPart oposMandatendatenSmartPart;
        /// <summary>
        /// Backing field for the lazily fetched service; go through the OposStammdatenService
        /// property, because this field is null until the first access.
        /// </summary>
        private IOposStammdatenService oposStammdatenService;
        #endregion

        #region properties

        /// <summary>
        /// Service für die Opos-Daten.
        /// </summary>
        private IOposStammdatenService OposStammdatenService
        {
            get
            {
                // Fetches the service from the Services collection on first access and caches it
                // in the field, so later calls reuse the same instance.
                return oposStammdatenService ?? (oposStammdatenService = Services.Get<IOposStammdatenService>(true));
            }
        }

        #region State

        /// <summary>
        /// Liste mit Skontostaffeln.
        /// </summary>
        private IExtendedOposBankstaffelList ExtendedOposBankstaffelList
        {
            // The as cast returns null when the entry is missing or holds another type, so
            // OnAddNewBankenstaffel may pass null on to the editor.
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedOposBankstaffelList"] as IExtendedOposBankstaffelList; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedOposBankstaffelList"] = value; }
        }

        /// <summary>
        /// Liste mit OPOS-Mandantendaten.
        /// </summary>
        private IOposMandantendatenList OposMandantendatenList
        {
            set
            {
                // The list is stored even when null or empty; the same key string is used in
                // OposZahlungsartenWorkItem, so it must not be changed in only one place.
                State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDatenList"] = value;
                // Only a non-empty list replaces the current entry, taking its first element; a
                // null or empty list leaves the earlier current entry in State untouched.
                if (value != null && value.Count > 0)
                {
                    CurrentOposMandantendaten = value[0];
                }
            }
        }
        /// <summary>
        /// Die aktuellen Daten zu den Mandantendaten.
        /// </summary>
        private IOposMandantendaten CurrentOposMandantendaten
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"] = value; }
        }
        /// <summary>
        /// Liste mit OPOS-Mahnbedingungen.
        /// </summary>
        private IMahnbedingungList OposMahnbedingungenList
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnbedingungenList"] = value;
                // A null or empty list is still stored above, but the previously selected
                // Mahnbedingung is kept.
                if (value == null || value.Count <= 0)
                {
                    return;
                }

                // Picks the first entry whose Kontonummer is 0 and stops. With entries ordered
                // [Kontonummer 4711, 0, 0], the second one becomes current. When no entry has 0,
                // nothing is assigned and the old current value stays in State, unlike
                // FirstOrDefault, which would store null.
                foreach (IMahnbedingung mahnbedingung in value.Where(mahnbedingung => mahnbedingung.Kontonummer == 0))
                {
                    OposMahnbedingung = mahnbedingung;
                    break;
                }
            }
        }
        /// <summary>
        /// Die aktuelle Mahnbedingung.
        /// </summary>
        private IMahnbedingung OposMahnbedingung
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnbedingung"] = value; }
        }
        /// <summary>
        /// Liste mit OPOS-Mahnzinsen.
        /// </summary>
        private IMahnzinsList MahnzinsList
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.MahnzinsList"] = value;
                if (value == null || value.Count <= 0)
                {
                    return;
                }

                // Same selection as for Mahnbedingung: the first Mahnzins with Kontonummer 0
                // becomes current, and without one the previous value is kept.
                foreach (IMahnzins mahnzins in value.Where(mahnzins => mahnzins.Kontonummer == 0))
                {
                    Mahnzins = mahnzins;
                    break;
                }
            }
        }
        /// <summary>
        /// Der aktuelle Mahnzins.
        /// </summary>
        private IMahnzins Mahnzins
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Mahnzins"] = value; }
        }
        /// <summary>
        /// Liste mit OPOS-Mahngebühren.
        /// </summary>
        private IMahngebuehrList MahngebuehrList
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.MahngebuehrList"] = value;
                if (value == null || value.Count <= 0)
                {
                    return;
                }

                // The first Mahngebuehr with Kontonummer 0 wins; when none matches, the earlier
                // current Mahngebuehr stays in State.
                foreach (IMahngebuehr mahngebuehr in value.Where(mahngebuehr => mahngebuehr.Kontonummer == 0))
                {
                    Mahngebuehr = mahngebuehr;
                    break;
                }
            }
        }
        /// <summary>
        /// Die aktuelle Mahngebühr.
        /// </summary>
        private IMahngebuehr Mahngebuehr
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Mahngebuehr"] = value; }
        }
        /// <summary>
        /// Liste mit OPOS-Zahlungsträgern.
        /// </summary>
        private IZahlungstraegerList ZahlungstraegerList
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungstraegerList"] = value;
                if (value == null || value.Count <= 0)
                {
                    return;
                }

                // The first Zahlungstraeger with Kontonummer 0 becomes current; no match leaves
                // the previous one unchanged.
                foreach (IZahlungstraeger zahlungstraeger in value.Where(zahlungstraeger =>
                    zahlungstraeger.Kontonummer == 0))
                {
                    Zahlungstraeger = zahlungstraeger;
                    break;
                }
            }
        }
        /// <summary>
        /// Der aktuelle Zahlungsträger.
        /// </summary>
        private IZahlungstraeger Zahlungstraeger
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Zahlungstraeger"] = value; }
        }
        /// <summary>
        /// Liste mit OPOS-Bankstaffeln.
        /// </summary>
        private IOposBankstaffelList OposBankstaffelList
        {
            // Stored as is, without choosing a current entry.
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList"] = value; }
        }
        /// <summary>
        /// Liste mit Einstellungen der individuellen Felder.
        /// </summary>
        private IMdtIndivFeldEinstellungList MdtIndivFeldEinstellungList
        {
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtIndivFeldEinstellungList"] = value; }
        }
        /// <summary>
        /// Liste mit Zahlungsbedingung.
        /// </summary>
        private IZahlungsbedingungList ZahlungsbedingungList
        {
            // Read by CreateZahlungsbedingungVerwaltungParameterAndExecute to find the next free
            // number, so it reflects the last LoadPaymentConditions call. It is null if nothing
            // has been loaded or the entry holds another type.
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList"] as IZahlungsbedingungList; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList"] = value; }
        }
        /// <summary>
        /// Liste mit allgemeinen Mandantendaten.
        /// </summary>
        private IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            // Holds one entry, not a list: SetOposDataToState stores the first element of the
            // AllgemeineMdtDaten list here.
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value; }
        }
        #endregion

        #endregion

        #region methods

        #region IWorkItem-Members

        /// <summary>
        /// Wird beim Starten des Workitem aufgerufen.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Loading and showing happen here, so every Run either creates or re-shows the editing
            // smart part.
            RunOposMandatendaten();
        }
        #endregion

        #region IBusinessService-Members

        /// <summary>
        /// Lädt die Modulstammdaten.
        /// </summary>
        public override void LoadBusinessData()
        {
            // Reloads the whole data set, including payment conditions, but does not create or
            // show the smart part.
            SetOposDataToState();
        }
        #endregion

        /// <summary>
        /// Kontrolliert 'number', erzeugt die Verwaltungsparameter und führt die Verwaltung aus.
        /// </summary>
        /// <param name="number">Zahlungsbedingungsnummer</param>
        private void CreateZahlungsbedingungVerwaltungParameterAndExecute(Int16 number)
        {
            // Looked up by its registered name; the result is checked only after the number has
            // been worked out.
            WorkItemBase workitem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ZahlungsbedingungVerwaltungWorkItem") as WorkItemBase;
            // Zero asks for a new payment condition, so a free number is proposed from the loaded
            // ZahlungsbedingungList. If the helper returns null, the number stays 0 and is passed
            // on as 0.
            if (number == 0)
            {
                Int16? nextNumber = ZahlungsbedingungHelper.FindNextPossibleZahlungsbedingung(number, ZahlungsbedingungList);
                if (nextNumber.HasValue)
                {
                    number = nextNumber.Value;
                }
            }

            // Without the management work item, nothing is opened and the call ends quietly.
            if (workitem == null)
            {
                return;
            }

            // A new SDI workspace with a unique GUID key hosts the dialog; if it cannot be used as
            // a shell workspace, the method returns without running the work item.
            IShellWorkspace shellworkspace = WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), typeof(ISdiWorkspace), this) as IShellWorkspace;
            if (shellworkspace == null)
            {
                return;
            }

            // The number and the modal flag are written into the child's State before Run, so they
            // are present when it starts.
            workitem.State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Zahlungsbedingungsnummer"] = number;
            workitem.State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.StartFormOpenModeModal"] = true;
            // The child shares this work item's Context and is directed to the new workspace
            // through DefaultWorkspaceKey.
            workitem.Context = this.Context;
            workitem.DefaultWorkspaceKey = shellworkspace.Key;
            workitem.Run();
        }

        /// <summary>
        /// Speichert alle OPOS-Daten im State.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void SetOposDataToState()
        {
            // One service call returns the whole client data set; each named list is cast with as,
            // so a list of another type reaches its setter as null.
            ServiceResultValueBase<DataObjectSet> serviceResult = MdtDatenServiceAgent.Get(this.Context);
            DataObjectSet data = serviceResult.Value;
            OposMandantendatenList = data.DataObjectLists["OposMandantendaten"] as IOposMandantendatenList;
            ZahlungstraegerList = data.DataObjectLists["Zahlungstraeger"] as IZahlungstraegerList;
            OposMahnbedingungenList = data.DataObjectLists["Mahnbedingung"] as IMahnbedingungList;
            MahnzinsList = data.DataObjectLists["Mahnzins"] as IMahnzinsList;
            MahngebuehrList = data.DataObjectLists["Mahngebuehr"] as IMahngebuehrList;
            MdtIndivFeldEinstellungList = data.DataObjectLists["MdtIndivFeldEinstellung"] as IMdtIndivFeldEinstellungList;
            OposBankstaffelList = data.DataObjectLists["OposBankstaffel"] as IOposBankstaffelList;
            ExtendedOposBankstaffelList = data.DataObjectLists["ExtendedOposBankstaffel"] as IExtendedOposBankstaffelList;

            // Attaches a StandardTypeConverter built from the current Context to the extended bank
            // scale list, read back from State just after it was stored.
            StandardTypeConverter.AttachConverterToList((ExtendedOposBankstaffelList as ExtendedOposBankstaffelList), new StandardTypeConverter(this.Context));
            IAllgemeineMdtDatenList allgemeineMdtDaten = data.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
            // Only the first general client data entry is kept; a null or empty list leaves the
            // previous value in State.
            if (allgemeineMdtDaten != null && allgemeineMdtDaten.Count > 0)
            {
                AllgemeineMdtDaten = allgemeineMdtDaten[0];
            }
            // Payment conditions come from OposStammdatenService rather than from the client data
            // set, and are loaded by their own call.
            LoadPaymentConditions();
        }

        private void LoadPaymentConditions()
        {
            // Uses the service's default parameters and replaces the stored list with the fresh
            // result.
            IOposStammdatenServiceParams serviceParams = OposStammdatenService.GetServiceParams();
            ZahlungsbedingungList = OposStammdatenService.Get<IZahlungsbedingungList>(this.Context, serviceParams).Value;
        }

        /// <summary>
        /// Erzeugt die benötigte Smartpart und startet sie.
        /// </summary>
        private void RunOposMandatendaten()
        {
            Tracer.Information(TraceCategories.Default, "OposMandatendatenWorkItem: RunOposMandatendaten");

            // The smart part is built once. On later runs of this singleton work item, the data is
            // not reloaded here and the existing smart part is only shown again.
            if (oposMandatendatenSmartPart == null)
            {
                // An empty DefaultWorkspaceKey, or one that names no workspace, makes Run throw
                // before any data is loaded.
                if (this.DefaultWorkspaceKey.Length == 0)
                {
                    throw new DefaultWorkspaceKeyEmptyException("RunOposMandatendatenWorkItem");
                }
                else
                {
                    this.workspace = this.Workspaces.Get(this.DefaultWorkspaceKey);
                    if (workspace == null)
                    {
                        throw new DefaultWorkspaceKeyNotExistsException();
                    }
                }

                Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: ValidationType set");
                // Data goes into State before the smart part is created, so it is there when the
                // smart part is built with this work item.
                this.SetOposDataToState();

                this.oposMandatendatenSmartPart = SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(),
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposMandatendatenSmartPart", this);
                RegisterTerminatingResponsibleItems(this.workspace, this.oposMandatendatenSmartPart);
            }
            // Runs on every call, also when the smart part already existed.
            this.workspace.Show(this.oposMandatendatenSmartPart);
        }

        /// <summary>
        /// Lädt die Zahlungsbedingungen neu, wenn sich diese geändert haben.
        /// </summary>
        /// <param name="refreshInfo">Informationen zur Aktualisierung</param>
        public void RefreshBecauseOfBestandChanged(RefreshInfo refreshInfo)
        {
            // A null refreshInfo is rejected by the guard before any member is read.
            Guard.ArgumentNotNull(refreshInfo, "refreshInfo");

            // A reload happens only when the change lists at least one payment condition. Other
            // changed master data is ignored here, and the rest of State is not refreshed.
            if (refreshInfo.Stammdaten.Zahlungsbedingungen.Count > 0)
            {
                LoadPaymentConditions();
            }
        }

        #region EventSubscriptions

        /// <summary>
        /// Event zum Aufruf des Kontengruppenmoduls.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">EventArgs</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.ShowKontogruppen")]
        public void OnShowKontengruppen(object source, EventArgs e)
        {
            // Every event adds a new child work item, so repeated events start separate instances;
            // each gets this work item's Context before Run.
            var oposKontengruppenWorkItem = WorkItems.AddNew<OposKontengruppenWorkItem>();
            oposKontengruppenWorkItem.Context = this.Context;
            oposKontengruppenWorkItem.Run();
        }

        /// <summary>
        /// Event zum Aufruf des Zahlungsartenmoduls.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">EventArgs</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.ShowZahlungsarten")]
        public void OnShowZahlungsarten(object source, EventArgs e)
        {
            // Same pattern as for account groups: a new child, the copied Context, then Run.
            var oposZahlungsartenWorkItem = WorkItems.AddNew<OposZahlungsartenWorkItem>();
            oposZahlungsartenWorkItem.Context = this.Context;
            oposZahlungsartenWorkItem.Run();
        }

        /// <summary>
        /// Event zum Aufruf des Zahlungskonditionenmoduls.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">EventArgs</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.ShowZahlungskonditionen")]
        public void OnShowZahlungskonditionen(object source, EventArgs e)
        {
            // The payment terms child loads its own data during Run and needs only the Context.
            OposZahlungskonditionenWorkItem oposZahlungskonditionenWorkItem = WorkItems.AddNew<OposZahlungskonditionenWorkItem>();
            oposZahlungskonditionenWorkItem.Context = this.Context;
            oposZahlungskonditionenWorkItem.Run();
        }

        /// <summary>
        /// Event zum Aufruf des Mahnzinsstaffelmoduls.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">EventArgs</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.ShowMahnzinsstaffel")]
        public void OnShowMahnzinsstaffel(object source, EventArgs e)
        {
            var oposMahnzinsstaffelWorkItem = WorkItems.AddNew<OposMahnzinsstaffelWorkItem>();
            oposMahnzinsstaffelWorkItem.Context = this.Context;
            oposMahnzinsstaffelWorkItem.Run();
        }

        /// <summary>
        /// Event zum Erstellen einer neuen Zahlungsbedingung.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">EventArgs</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.AddNewZahlungsbedingung")]
        public void OnAddNewPaymentCondition(object source, EventArgs e)
        {
            // Zero tells the called method to propose the next free payment condition number.
            CreateZahlungsbedingungVerwaltungParameterAndExecute(0);
            // Reloads payment conditions after the management work item's Run call, refreshing the
            // list that the next number proposal reads.
            LoadPaymentConditions();
        }

        /// <summary>
        /// Wenn sich der Mandant ändert.
        /// </summary>
        /// <param name="source">Event-Quelle</param>
        /// <param name="e">BestandChangedEventArgs</param>
        [EventSubscription("topic://Torderel.Irw.Kernel.BestandChanged")]
        public void OnBestandRefreshed(object source, BestandChangedEventArgs e)
        {
            // Checked here because e.RefreshInfo is read before RefreshBecauseOfBestandChanged can
            // guard its own argument.
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            RefreshBecauseOfBestandChanged(e.RefreshInfo);
        }

        /// <summary>
        /// Öffnet das Dialogfenster zum Hinzufügen einer Skontostaffel.
        /// </summary>
        /// <param name="source">Auslöser des Ereignisses</param>
        /// <param name="e">Informationen, die mit dem Ereignis übergeben wurden</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.AddNewBankenstaffel")]
        public void OnAddNewBankenstaffel(object source, EventArgs e)
        {
            // Looked up by name; when no such work item is available, the event is ignored.
            IOposBankenstaffelBearbeitungWorkItem workItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankenstaffelBearbeitungWorkItem") as IOposBankenstaffelBearbeitungWorkItem;
            if (workItem == null)
            {
                return;
            }

            ((WorkItemBase)workItem).Context = this.Context;
            // For adding, the whole extended bank scale list from State is passed, which may be
            // null if nothing was loaded; editing passes a single entry instead.
            workItem.Run(ExtendedOposBankstaffelList);
        }

        /// <summary>
        /// Öffnet das Dialogfenster zum Bearbeiten einer Skontostaffel.
        /// </summary>
        /// <param name="source">Auslöser des Ereignisses</param>
        /// <param name="e">Informationen, die mit dem Ereignis übergeben wurden</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.EditBankstaffel")]
        public void OnEditOposBankstaffel(object source, DataEventArgs<IExtendedOposBankstaffel> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            IOposBankenstaffelBearbeitungWorkItem workItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankenstaffelBearbeitungWorkItem") as IOposBankenstaffelBearbeitungWorkItem;
            if (workItem == null)
            {
                return;
            }

            ((WorkItemBase)workItem).Context = this.Context;
            // Passes only the entry carried by the event, not the list.
            workItem.Run(e.Data);
        }

        /// <summary>
        /// Löscht eine bestehende Skontostaffel.
        /// </summary>
        /// <param name="source">Auslöser des Ereignisses</param>
        /// <param name="e">Informationen, die mit dem Ereignis übergeben wurden</param>
        [EventSubscription("topic://Torderel.Irw.Sdd.Common.DeleteBankstaffel")]
        public void OnDeleteOposBankstaffel(object source, DataEventArgs<IExtendedOposBankstaffel> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            // Only the concrete ExtendedOposBankstaffel type can be deleted here; any other
            // implementation is ignored without error. No save or reload follows in this method.
            ExtendedOposBankstaffel extendedOposBankstaffel = e.Data as ExtendedOposBankstaffel;
            if (extendedOposBankstaffel != null)
            {
                extendedOposBankstaffel.Delete();
            }
        }
        #endregion

        #endregion
    }

    #endregion
}
