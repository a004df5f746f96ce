/*
 * Builds and drives the screen for a client's general master data. On start it checks the default
 * workspace and fixes the validation mode. It then loads the current rows, area rows and history
 * from SddDataManager into base.State and shows a lazily created view part. List setters pick the
 * first row of each list. The current AllgemeineMdtDaten row is watched through PropertyChanged,
 * and edits to Skr, BranchenLoesungsId and NutzungFinanzrechnung run follow-up rules that may ask
 * the user, undo values, open a service ticket or raise Rebind. Listeners get RefreshHistory after
 * every load.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using Torderel.Irw.Kernel;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The private properties below are typed wrappers over string keys in base.State; each getter
    /// reads through an as cast, so a missing key or a value of another type reads back as null.
    /// </summary>
    [Torderel.Framework.WorkItemModel.WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenWorkItem", Singleton=true)]
    public class AllgemeineMdtDatenWorkItem : SddPlugInWorkItem
    {
        /// <summary>
        /// Holds the handlers of RefreshHistory; NotifyRefreshHistory reads it and OnTerminated
        /// clears it.
        /// </summary>
        private System.EventHandler refreshHistoryHandlers;
        /// <summary>
        /// Published under the topic string in the attribute and raised by NotifyRefreshHistory at
        /// the end of every load of business values.
        /// </summary>
        [Torderel.Framework.EventModel.EventPublicationAttribute("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.RefreshAllgemeineMdtDatenHistory")]
        public event System.EventHandler RefreshHistory
        {
            // Adds the handler without a lock: reads the current delegate, builds the combined one
            // and stores it only if the field still holds the value read.
            add
            {
                System.EventHandler expected;
                System.EventHandler current = this.refreshHistoryHandlers;
                // If another thread changed the field meanwhile, CompareExchange returns that
                // newer value and the loop retries the combine on it.
                do
                {
                    expected = current;
                    System.EventHandler updated = (System.EventHandler) System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.refreshHistoryHandlers, updated, expected);
                }
                while (current != expected);
            }
            // Same loop as add, with Delegate.Remove; removing a handler that was never added
            // leaves the delegate unchanged, so the loop ends after one pass.
            remove
            {
                System.EventHandler expected;
                System.EventHandler current = this.refreshHistoryHandlers;
                do
                {
                    expected = current;
                    System.EventHandler updated = (System.EventHandler) System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.refreshHistoryHandlers, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Holds the handlers of Rebind; only NotifyRebind invokes it.
        /// </summary>
        private System.EventHandler rebindHandlers;
        [Torderel.Framework.EventModel.EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.RebindAllgemeineMdtDaten")]
        public event System.EventHandler Rebind
        {
            // Same compare-exchange retry loop as RefreshHistory's accessors, applied to rebindHandlers.
            add
            {
                System.EventHandler expected;
                System.EventHandler current = this.rebindHandlers;
                do
                {
                    expected = current;
                    System.EventHandler updated = (System.EventHandler) System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.rebindHandlers, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                System.EventHandler expected;
                System.EventHandler current = this.rebindHandlers;
                do
                {
                    expected = current;
                    System.EventHandler updated = (System.EventHandler) System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.rebindHandlers, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Resolved from DefaultWorkspaceKey in RunAllgemeineDaten on the first run and cleared in
        /// OnTerminated, so a later run looks it up again.
        /// </summary>
        private Torderel.Framework.PresentationModel.Workspaces.IWorkspace workspace;
        private Torderel.Framework.PresentationModel.SmartParts.ISmartPart allgemeineDatenSmartPart;
        /// <summary>
        /// Created on first access with a new Guid string as its id and this work item as owner;
        /// the cached instance is reused until OnTerminated nulls the field, after which the next
        /// access creates a fresh part.
        /// </summary>
        private Torderel.Framework.PresentationModel.SmartParts.ISmartPart AllgemeineDatenSmartPart
        {
            get
            {
                if (this.allgemeineDatenSmartPart == null)
                {
                    this.allgemeineDatenSmartPart = base.SmartPartManager.AddNewSmartPart(System.Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenSmartPart", this);
                }
                return this.allgemeineDatenSmartPart;
            }
        }

        /// <summary>
        /// The setter stores the list and then selects its first row as AllgemeineMdtDaten, so
        /// assigning a list also moves the PropertyChanged subscription to that row.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList AllgemeineMdtDatenList
        {
            get
            {
                return (base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenList"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList);
            }
            set
            {
                // Stored before the change handler runs, because OnAllgemeineMdtDatenListChanged
                // reads the list back through the getter; the value must not be null, since that
                // handler reads Count.
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenList"] = value;
                this.OnAllgemeineMdtDatenListChanged();
            }
        }

        /// <summary>
        /// Current master-data row. Only the row stored here is watched for property changes, so a
        /// replaced row no longer triggers the rules in OnAllgemeineMdtDatenPropertyChanged.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get
            {
                return (base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten);
            }
            set
            {
                // The previous value is taken from State rather than a field, so the handler is
                // detached from whatever was last stored under the key.
                System.ComponentModel.INotifyPropertyChanged changed = base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as System.ComponentModel.INotifyPropertyChanged;
                if (changed != null)
                {
                    changed.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.OnAllgemeineMdtDatenPropertyChanged);
                }
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value;
                changed = value as System.ComponentModel.INotifyPropertyChanged;
                if (changed != null)
                {
                    changed.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnAllgemeineMdtDatenPropertyChanged);
                }
            }
        }

        /// <summary>
        /// The setter stores the list and selects its first row as UStStammdaten; a null list would
        /// fail on Count in the change handler.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IUStStammdatenList UStStammdatenList
        {
            get
            {
                return (base.State["Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdatenList"] as Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IUStStammdatenList);
            }
            set
            {
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdatenList"] = value;
                this.OnUStStammdatenListChanged();
            }
        }

        /// <summary>
        /// Write-only: this class stores the selected row under its key and never reads it back.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IUStStammdaten UStStammdaten
        {
            set
            {
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.UstStammdaten"] = value;
            }
        }

        /// <summary>
        /// The setter stores the list and selects its first row as MdtDatenImBereich; the same
        /// non-null rule applies as for the other list setters.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtDatenImBereichList MdtDatenImBereichList
        {
            get
            {
                return (base.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtDatenImBereichList);
            }
            set
            {
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList"] = value;
                this.OnMdtDatenImBereichChanged();
            }
        }

        /// <summary>
        /// Write-only, like UStStammdaten: the first row is only placed in State.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtDatenImBereich MdtDatenImBereich
        {
            set
            {
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich"] = value;
            }
        }

        /// <summary>
        /// Write-only. A non-null history is prepared before storing: captions, a shared converter
        /// and DateTime? types for DatumVon and DatumBis. A null value is stored as is.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList AllgemeineMdtDatenHistory
        {
            set
            {
                if (value != null)
                {
                    this.ManipulatePropertyDescriptors(value);
                }
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenHistory"] = value;
            }
        }

        /// <summary>
        /// Cached ticket service, fetched on first use of ServiceTicket.
        /// </summary>
        private Torderel.Framework.ServiceTicket.IServiceTicket serviceTicket;
        /// <summary>
        /// Becomes true once the plug-in check in EnsureServiceKontakt has completed without an
        /// exception, so the check runs at most once after that.
        /// </summary>
        private bool serviceKontaktEnsured;
        /// <summary>
        /// The first access makes sure the contact plug-in is loaded before the ticket service is
        /// requested, and the result is cached for later accesses.
        /// </summary>
        private Torderel.Framework.ServiceTicket.IServiceTicket ServiceTicket
        {
            get
            {
                if (this.serviceTicket == null)
                {
                    this.EnsureServiceKontakt();
                    this.serviceTicket = base.Services.Get<Torderel.Framework.ServiceTicket.IServiceTicket>(true);
                }
                return this.serviceTicket;
            }
        }

        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between test and call cannot lead to invoking null.
        /// </summary>
        private void NotifyRebind()
        {
            System.EventHandler handlers = this.rebindHandlers;
            if (handlers != null)
            {
                handlers(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Loads and activates the contact plug-in only when a plug-in manager and its list exist
        /// and the plug-in is not listed yet. Exceptions are traced and swallowed, so ServiceTicket
        /// still goes on to request the service; the flag then stays false and the next call tries
        /// again.
        /// </summary>
        private void EnsureServiceKontakt()
        {
            try
            {
                if (!this.serviceKontaktEnsured)
                {
                    Torderel.Framework.PlugInModel.IPlugInManager manager = base.Services.Get<Torderel.Framework.PlugInModel.IPlugInManager>();
                    if (((manager != null) && (manager.PlugIns != null)) && !manager.PlugIns.Contains("Torderel.Serviceanwendungen.Kontakt.KontaktAnlage"))
                    {
                        manager.LoadPlugIn("Torderel.Serviceanwendungen.Kontakt.KontaktAnlage");
                        manager.ActivatePlugIns();
                    }
                    // Set also when no manager was found, so that case is not checked again
                    // either.
                    this.serviceKontaktEnsured = true;
                }
            }
            catch (System.Exception exception)
            {
                Torderel.Framework.Diagnostics.RealTimeTracing.TraceEvent.TraceException(exception);
                Torderel.Framework.Diagnostics.Tracer.Critical(TraceCategories.Default, exception);
            }
        }

        /// <summary>
        /// Base start logic runs first; then the data is loaded and the view part shown.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            this.RunAllgemeineDaten();
        }

        /// <summary>
        /// Order matters: current rows, then area rows, then history, and only then RefreshHistory,
        /// so listeners see all three in State.
        /// </summary>
        private void GetBusinessValuesToState()
        {
            this.GetMdtDaten();
            this.GetMdtDatenImBereich();
            this.GetHistory();
            this.NotifyRefreshHistory();
        }

        private void GetHistory()
        {
            // Fetches the history set for the current Context and keeps only its
            // AllgemeineMdtDaten list; the cast of Value to DataObjectSet throws for any other
            // type, while a list of another type becomes null.
            AllgemeineMdtDatenHistory = ((Torderel.Framework.Data.Daly.DataObjects.DataObjectSet)MdtDatenServiceAgent.GetHistory(Context).Value).DataObjectLists["AllgemeineMdtDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList;
        }

        private void GetMdtDaten()
        {
            // Stores the current Context in State next to the data it belongs to.
            base.State["Torderel.Irw.BusinessComponents.Sdd.Common.Context"] = Context;
            Torderel.Framework.Data.Daly.DataObjects.DataObjectSet sddData = SddDataManager.SddData;
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList list = sddData.DataObjectLists["AllgemeineMdtDaten"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDatenList;
            // Assigned through the properties, not State directly, so the first-row selection and
            // the PropertyChanged wiring run.
            AllgemeineMdtDatenList = list;
            UStStammdatenList = sddData.DataObjectLists["UStStammdaten"] as Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IUStStammdatenList;
        }

        private void GetMdtDatenImBereich()
        {
            Torderel.Framework.Data.Daly.DataObjects.DataObjectSet sddData = SddDataManager.SddData;
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtDatenImBereichList list = sddData.DataObjectLists["MdtDatenImBereich"] as Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtDatenImBereichList;
            MdtDatenImBereichList = list;
        }

        /// <summary>
        /// Same local-copy pattern as NotifyRebind, for the RefreshHistory handlers.
        /// </summary>
        private void NotifyRefreshHistory()
        {
            System.EventHandler handlers = this.refreshHistoryHandlers;
            if (handlers != null)
            {
                handlers(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only a DataObjectList is changed; any other enumerable is left untouched. Both date
        /// columns get captions from the Sdd resources, one shared converter built with a fixed
        /// base date, and the nullable DateTime type.
        /// </summary>
        private void ManipulatePropertyDescriptors(System.Collections.Generic.IEnumerable<Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten> value)
        {
            Torderel.Framework.Data.Daly.DataObjects.DataObjectList list = value as Torderel.Framework.Data.Daly.DataObjects.DataObjectList;
            if (list != null)
            {
                list.SetDisplayName("DatumVon", this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.ValidFromCaption", "Irw.ApplicationComponents.Sdd.ResourceData"));
                list.SetDisplayName("DatumBis", this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.ValidToCaption", "Irw.ApplicationComponents.Sdd.ResourceData"));
                Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JJJJMMTTToDateTimeTypeConverter converter = new Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JJJJMMTTToDateTimeTypeConverter(new System.DateTime(1900, 1, 1));
                list.SetConverter("DatumVon", converter);
                list.SetConverter("DatumBis", converter);
                list.SetPropertyType("DatumVon", typeof(System.DateTime?));
                list.SetPropertyType("DatumBis", typeof(System.DateTime?));
            }
        }

        /// <summary>
        /// Returns the presentation's text, or an empty string when no presentation exists for the
        /// key, so a missing resource gives an empty caption rather than an exception.
        /// </summary>
        private string GetPresentationText(string key, string resourceDataHandlerKey)
        {
            string text = string.Empty;
            Torderel.Framework.PresentationModel.IPresentation presentation = base.GetPresentation(key, resourceDataHandlerKey);
            if (presentation != null)
            {
                text = presentation.Text;
            }
            return text;
        }

        /// <summary>
        /// Reload entry: runs the same load sequence as the start, including RefreshHistory, but
        /// does not touch the workspace or view part.
        /// </summary>
        public override void LoadBusinessData()
        {
            this.GetBusinessValuesToState();
        }

        /// <summary>
        /// Returns the first active ClassOfBusinessExtender of the row, or creates one from Context
        /// and adds it to Items. The cast to IExtendable throws if the row does not implement it.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender GetClassOfBusinessExtender(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten allgMdtDaten)
        {
            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender extender = ((Torderel.Framework.Extenders.IExtendable)allgMdtDaten).GetActiveExtenders<Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender>().FirstOrDefault<Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender>();
            if (extender == null)
            {
                extender = new Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender(base.Context);
                base.Items.Add(extender);
            }
            return extender;
        }

        /// <summary>
        /// Start sequence: validate and resolve the workspace, fix the validation mode, load data,
        /// then register and show the view part; any failure aborts the run with an exception.
        /// </summary>
        private void RunAllgemeineDaten()
        {
            Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: RunAllgemeineDaten", new object[0]);
            // An empty DefaultWorkspaceKey aborts before any data is loaded.
            if (base.DefaultWorkspaceKey.Length == 0)
            {
                throw new Torderel.Irw.Kernel.DefaultWorkspaceKeyEmptyException("RunAllgemeineDatenWorkItem");
            }
            if (this.workspace == null)
            {
                this.workspace = base.Workspaces.Get(base.DefaultWorkspaceKey);
            }
            // Reached when the key names no workspace; nothing is loaded in that case.
            if (this.workspace == null)
            {
                throw new Torderel.Irw.Kernel.DefaultWorkspaceKeyNotExistsException();
            }
            Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: GotWorkspace", new object[0]);
            // TypeHard is refreshed from SddDataManager unless it already holds true, so a true
            // value stored earlier is kept. A stored value that is not a bool makes the unboxing
            // cast throw.
            if ((base.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"] == null) || !((bool) base.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"]))
            {
                base.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TypeHard"] = base.SddDataManager.ValidationTypeHardAllgemeineMdtDaten;
            }
            Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: ValidationType set", new object[0]);
            // Data is loaded before the view part is requested below.
            this.GetBusinessValuesToState();
            Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: Got BizData", new object[0]);
            try
            {
                Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: SmartPartCreated", new object[0]);
                // The view part is created by the getter on its first access here, registered with
                // the workspace and then shown in it.
                base.RegisterTerminatingResponsibleItems(this.workspace, this.AllgemeineDatenSmartPart);
                this.workspace.Show(this.AllgemeineDatenSmartPart);
                Torderel.Framework.Diagnostics.Tracer.Information(TraceCategories.Default, "AllgemeineDatenWorkItem: Applied SmartPart to workspace", new object[0]);
            }
            catch (System.Exception exception)
            {
                // Logs the message and rethrows with the original stack trace.
                Torderel.Framework.Diagnostics.Tracer.Error(TraceCategories.Default, "AllgemeineDatenWorkItem: Error running the work item: " + exception.Message, new object[0]);
                throw;
            }
        }

        /// <summary>
        /// Clears AllgemeineMdtDaten through its property so the PropertyChanged handler is
        /// detached from the row, then drops cached objects before base termination.
        /// </summary>
        protected override void OnTerminated()
        {
            this.AllgemeineMdtDaten = null;
            this.refreshHistoryHandlers = null;
            this.allgemeineDatenSmartPart = null;
            this.workspace = null;
            base.OnTerminated();
        }

        /// <summary>
        /// Selects the first row; an empty list leaves the previous AllgemeineMdtDaten in place and
        /// still subscribed.
        /// </summary>
        private void OnAllgemeineMdtDatenListChanged()
        {
            if (this.AllgemeineMdtDatenList.Count > 0)
            {
                this.AllgemeineMdtDaten = this.AllgemeineMdtDatenList[0];
            }
        }

        /// <summary>
        /// Same first-row rule for the UStStammdaten list; an empty list keeps the prior selection.
        /// </summary>
        private void OnUStStammdatenListChanged()
        {
            if (this.UStStammdatenList.Count > 0)
            {
                this.UStStammdaten = this.UStStammdatenList[0];
            }
        }

        /// <summary>
        /// Same first-row rule for the area list.
        /// </summary>
        private void OnMdtDatenImBereichChanged()
        {
            if (this.MdtDatenImBereichList.Count > 0)
            {
                this.MdtDatenImBereich = this.MdtDatenImBereichList[0];
            }
        }

        /// <summary>
        /// Reentrancy guard. The rules below assign properties on the watched row, which raise
        /// PropertyChanged again; while the flag is set those nested calls return at once, so
        /// setting Skr to "-1" inside the Skr case does not rerun the Skr rules.
        /// </summary>
        private bool isUpdatingAllgemeineMdtDaten;
        private void OnAllgemeineMdtDatenPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.isUpdatingAllgemeineMdtDaten)
            {
                return;
            }
            try
            {
                // Set inside the try, so the finally resets it on every exit, including the early
                // returns and any exception.
                this.isUpdatingAllgemeineMdtDaten = true;
                switch (e.PropertyName)
                {
                    // Skr case: computes the valid classes of business for base.Context.WjBegin
                    // and the new Skr, then applies the per-Skr rules.
                    case "Skr":
                        {
                            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten allgMdtDaten = this.AllgemeineMdtDaten;
                            if (allgMdtDaten == null)
                            {
                                return;
                            }
                            System.Collections.Generic.IEnumerable<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC> validClassesOfBusiness = this.GetClassOfBusinessExtender(allgMdtDaten).GetValidClassesOfBusiness(base.Context.WjBegin, allgMdtDaten.Skr);
                            switch (allgMdtDaten.Skr)
                            {
                                // For "49", UStBesteuerungsart becomes 'S' only when
                                // BranchenLoesungsId is 4901 or 4903; otherwise it is left
                                // unchanged.
                                case "49":
                                    if (allgMdtDaten.BranchenLoesungsId.HasValue && ((allgMdtDaten.BranchenLoesungsId.Value == 4901) || (allgMdtDaten.BranchenLoesungsId.Value == 4903)))
                                    {
                                        allgMdtDaten.UStBesteuerungsart = 'S';
                                        break;
                                    }
                                    break;

                                // The first valid class is taken. For example, with entries A and
                                // B, A's id is stored and message 90598 is shown with A's BLName.
                                // Answering No resets Skr to "-1" and clears the id. With no valid
                                // class, the id is cleared without asking.
                                case "45":
                                case "51":
                                case "53":
                                case "54":
                                case "55":
                                case "57":
                                    {
                                        Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC pc = validClassesOfBusiness.FirstOrDefault<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC>();
                                        if (pc != null)
                                        {
                                            allgMdtDaten.BranchenLoesungsId = new int?(pc.BranchenLoesungsId);
                                            if (this.ShowMessage("90598", new object[] { pc.BLName }) == Torderel.Framework.Messages.MessageResult.No)
                                            {
                                                allgMdtDaten.Skr = "-1";
                                                allgMdtDaten.BranchenLoesungsId = null;
                                            }
                                        }
                                        else
                                        {
                                            allgMdtDaten.BranchenLoesungsId = null;
                                        }
                                        break;
                                    }
                            }
                            // Runs after the switch on the same validClassesOfBusiness. With no
                            // valid class, Skr "49" or "93" leads to a prompt, and Yes opens a
                            // ticket.
                            if (!validClassesOfBusiness.Any<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC>())
                            {
                                if ((allgMdtDaten.Skr == "49") && (base.MessageManager.Show<Torderel.Framework.Messages.MessageResult>(this, "90257") == Torderel.Framework.Messages.MessageResult.Yes))
                                {
                                    // Routing info comes from the root work item's State; a
                                    // missing entry, or one of another type, is passed as null.
                                    // The first use of ServiceTicket also ensures the contact
                                    // plug-in.
                                    this.ServiceTicket.CreateTicket(string.Empty, ((Torderel.Framework.WorkItemModel.WorkItem)base.RootWorkItem).State["ServiceTicketRoutingInfo"] as System.Collections.Generic.IDictionary<string, string>);
                                }
                                else if ((allgMdtDaten.Skr == "93") && (base.MessageManager.Show<Torderel.Framework.Messages.MessageResult>(this, "90358", new object[] { allgMdtDaten.Skr }) == Torderel.Framework.Messages.MessageResult.Yes))
                                {
                                    this.ServiceTicket.CreateTicket(string.Empty, ((Torderel.Framework.WorkItemModel.WorkItem)base.RootWorkItem).State["ServiceTicketRoutingInfo"] as System.Collections.Generic.IDictionary<string, string>);
                                }
                            }
                            break;
                        }
                    // BranchenLoesungsId case: confirms the chosen solution, may undo it, aligns
                    // UStBesteuerungsart for Skr "49" and raises Rebind.
                    case "BranchenLoesungsId":
                        {
                            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten allgMdtDaten = this.AllgemeineMdtDaten;
                            if (allgMdtDaten == null)
                            {
                                return;
                            }
                            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ClassOfBusinessExtender extender = this.GetClassOfBusinessExtender(allgMdtDaten);
                            if (allgMdtDaten.BranchenLoesungsId.HasValue)
                            {
                                int branchenLoesungsId = allgMdtDaten.BranchenLoesungsId.Value;
                                // First throws when no valid class carries this id; the exception
                                // leaves the handler after the finally has reset the guard.
                                Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC pc = extender.GetValidClassesOfBusiness(base.Context.WjBegin, allgMdtDaten.Skr).Where<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC>(cl => cl != null && cl.BranchenLoesungsId == branchenLoesungsId).First<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IBranchenloesungsDatenPC>();
                                string bLName = pc.BLName;
                                // These two ids use message 90647 and 4502 or 6001 use 90831; any
                                // other id uses 90598. Answering No in any of them clears the id.
                                if ((branchenLoesungsId == 8001) || (branchenLoesungsId == 8002))
                                {
                                    if (this.ShowMessage("90647", new object[] { bLName }) == Torderel.Framework.Messages.MessageResult.No)
                                    {
                                        allgMdtDaten.BranchenLoesungsId = null;
                                    }
                                }
                                else if ((branchenLoesungsId == 4502) || (branchenLoesungsId == 6001))
                                {
                                    if (this.ShowMessage("90831", new object[] { bLName }) == Torderel.Framework.Messages.MessageResult.No)
                                    {
                                        allgMdtDaten.BranchenLoesungsId = null;
                                    }
                                }
                                else if (this.ShowMessage("90598", new object[] { bLName }) == Torderel.Framework.Messages.MessageResult.No)
                                {
                                    // Only after a No to 90598, and only for Skr 45, 51, 54 or 55,
                                    // is Skr also reset to "-1"; for other Skr values just the id
                                    // is cleared.
                                    if (((allgMdtDaten.Skr == "45") || (allgMdtDaten.Skr == "51")) || ((allgMdtDaten.Skr == "54") || (allgMdtDaten.Skr == "55")))
                                    {
                                        allgMdtDaten.Skr = "-1";
                                        allgMdtDaten.BranchenLoesungsId = null;
                                    }
                                    else
                                    {
                                        allgMdtDaten.BranchenLoesungsId = null;
                                    }
                                }
                            }
                            // Runs whether the id was kept, cleared or never set. For Skr "49",
                            // UStBesteuerungsart is 'S' exactly when the id is 4901 or 4903 and
                            // null otherwise, so clearing the id above also clears it.
                            if (allgMdtDaten.Skr == "49")
                            {
                                if (!allgMdtDaten.BranchenLoesungsId.HasValue || ((allgMdtDaten.BranchenLoesungsId.Value != 4901) && (allgMdtDaten.BranchenLoesungsId.Value != 4903)))
                                {
                                    allgMdtDaten.UStBesteuerungsart = null;
                                }
                                else
                                {
                                    allgMdtDaten.UStBesteuerungsart = 'S';
                                }
                            }
                            // Raised for every BranchenLoesungsId change that reaches this point,
                            // including one the rules above just reverted.
                            this.NotifyRebind();
                            break;
                        }
                    // NutzungFinanzrechnung case: switching to 1 is checked against
                    // FiReStammdatenOk for the data manager's Context. A false result shows
                    // message 90770 and sets the value back to 0.
                    case "NutzungFinanzrechnung":
                        {
                            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IAllgemeineMdtDaten allgMdtDaten = this.AllgemeineMdtDaten;
                            if (allgMdtDaten == null)
                            {
                                return;
                            }
                            if ((allgMdtDaten.NutzungFinanzrechnung == 1) && !base.SddDataManager.MdtDatenServiceAgent.MdtDatenService.FiReStammdatenOk(((Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ISddCommunicationManager)base.SddDataManager).Context).Value)
                            {
                                base.MessageManager.Show(this, "90770");
                                // The reset is posted to the main synchronization context rather
                                // than assigned here. It therefore runs after this handler has
                                // returned and cleared the guard, and its PropertyChanged comes
                                // back with value 0, which skips the check.
                                base.MainSynchronizationContext.Post(delegate
                                {
                                    allgMdtDaten.NutzungFinanzrechnung = 0;
                                }, null);
                            }
                            break;
                        }
                }
            }
            finally
            {
                // Always re-enables rule handling for the next outer change.
                this.isUpdatingAllgemeineMdtDaten = false;
            }
        }

        /// <summary>
        /// Show's result is enumerated as objects and the first MessageResult is returned. With
        /// none present, FirstOrDefault yields the enum's zero value, so a test against No fails
        /// unless No is that value. A result that is not an IEnumerable&lt;object&gt; makes the
        /// cast throw.
        /// </summary>
        private Torderel.Framework.Messages.MessageResult ShowMessage(string messageId, params object[] parameter)
        {
            return (from result in ((System.Collections.Generic.IEnumerable<object>)base.MessageManager.Show(this, messageId, parameter)).OfType<Torderel.Framework.Messages.MessageResult>()
                select result).FirstOrDefault<Torderel.Framework.Messages.MessageResult>();
        }

        /// <summary>
        /// customParameters is ignored; this only forwards to the parameterless base.Run.
        /// </summary>
        public void Run(System.Collections.Generic.IDictionary<string, object> customParameters)
        {
            base.Run();
        }
    }
}
