/*
 * Listens for save notifications from the master-data system, turns them into a synchronization
 * and view refresh for the active client, and closes and later reopens that client on request.
 * RunSddListener runs on its own thread when the work item starts and subscribes
 * OnEditorDataActionOccurred. That handler filters for ObjectSaved on the current client and hands
 * the Sdd2Irw run and the change check to a BackgroundWorker shown behind a wait dialog.
 * SendRefresh is then marshalled to the captured SynchronizationContext.
 * OnMainContextChangedInAdvance and OnEditorApplicationActionOccurred share triedToCloseContext,
 * contextToReopen and instanceId to drive the close and reopen cycle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;

using Torderel.Framework.ActionModel;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.ImportExport.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Refresh;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.StandardUI.Interface;
using Torderel.Sdd.UI.ClientInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [SuppressMessage("Torderel.Framework.TidyUp.CodeRule", "TID7001:RequireXmldocComments:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem")]
    [SuppressMessage("Torderel.Framework.DynamicCode.CodeRule", "DYN0000:ConfigureUIElementsViaDataBinding:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem")]
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem", GlobalSingleton = true)]
    [SuppressMessage("Torderel.Framework.ExceptionHandling.CodeRule", "EXC1000:DoNotUseFxCopInSuppressMessage:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem")]
    public class SddListenerWorkItem : ApplicationWorkItemBase
    {
        #region #region Fields
        /// <summary>
        /// Guards replacing Context and cloning it, so the data handler never clones a context that
        /// is halfway through being swapped.
        /// </summary>
        private readonly object sync = new object();

        private IWindowPresentationService windowPresentationService;
        private IBestandRefreshManager bestandRefreshManager;
        private IMainContextManager mainContextManager;
        private IExtendedMainContextManager extendedMainContextManager;
        private IContextBusinessIrwService contextBusinessIrwService;
        private IDataAccessService dataAccessService;
        private IBestandsdiensteService bestandsdiensteService;
        private IWaitDialogManager waitDialogManager;
        private ISddSynchronisationService sddSynchronisationService;
        private IMdtDatenService mdtDatenService;
        private IContextService contextService;
        private IMdtDatenServiceAgent mdtDatenServiceAgent;
        private IAccessManager accessManager;

        /// <summary>
        /// Captured in the constructor from the creating thread. Wait-dialog creation, refresh
        /// publishing and the reopen are all marshalled through it. When it is null,
        /// PublishRefreshInfo publishes nothing.
        /// </summary>
        private readonly SynchronizationContext synchronizationContext;
        /// <summary>
        /// Static, so the list is built once and shared by every instance.
        /// </summary>
        private static KeyValueList tables;
        /// <summary>
        /// Baseline transaction number of the client's data. After a synchronization it is compared
        /// with the current number to decide whether a refresh is sent.
        /// </summary>
        private int startTransactionNr;
        /// <summary>
        /// Set only when this component executed the close action for a matching request. It is
        /// cleared by the next main-context change or by an abort request.
        /// </summary>
        private volatile bool triedToCloseContext;
        /// <summary>
        /// Holds the context that was active before a requested close, and is non-null only until
        /// the reopen. While set, it replaces Context when incoming requests are matched.
        /// </summary>
        private Context contextToReopen;
        /// <summary>
        /// Identifies the client instance that asked for the close. Only AccessPermitReleased or
        /// InstanceShutDown events from that same instance reopen the client.
        /// </summary>
        private Guid instanceId;
        #endregion

        /// <summary>   creates a new instance of WorkItem. </summary>
        [InjectionConstructor]
        public SddListenerWorkItem([ServiceDependency] IPlugInManager plugInManager)
        {
            if (plugInManager == null)
            {
                throw new ArgumentNullException("plugInManager");
            }

            // ensure the SDD client plugin is in the plugin manager
            if (plugInManager.PlugIns.Contains("Torderel.Sdd.UI.ClientPlugIn") == false)
            {
                plugInManager.LoadPlugIn("Torderel.Sdd.UI.ClientPlugIn");
                plugInManager.ActivatePlugIns(false);
            }

            // SynchronizationContext.Current must be provided here in order to call
            // BestandRefreshManager.PublishRefreshInfo() in a well defined thread.
            this.synchronizationContext = SynchronizationContext.Current;
        }

        #region #region Infrastructure

        /// <summary>
        /// Each property resolves its service from Services on first use and caches it. Because of
        /// the ?? assignment, a null result is resolved again on the next access.
        /// </summary>
        private IWindowPresentationService WindowPresentationService
        {
            get { return this.windowPresentationService ?? (this.windowPresentationService = Services.Get<IWindowPresentationService>()); }
        }

        private IBestandRefreshManager BestandRefreshManager
        {
            get { return this.bestandRefreshManager ?? (this.bestandRefreshManager = Services.Get<IBestandRefreshManager>()); }
        }

        private IMainContextManager MainContextManager
        {
            get { return this.mainContextManager ?? (this.mainContextManager = Services.Get<IMainContextManager>()); }
        }

        private IContextBusinessIrwService ContextBusinessIrwService
        {
            get { return this.contextBusinessIrwService ?? (this.contextBusinessIrwService = Services.Get<IContextBusinessIrwService>()); }
        }

        private IDataAccessService DataAccessService
        {
            get { return this.dataAccessService ?? (this.dataAccessService = Services.Get<IDataAccessService>()); }
        }

        private IBestandsdiensteService BestandsdiensteService
        {
            get { return this.bestandsdiensteService ?? (this.bestandsdiensteService = Services.Get<IBestandsdiensteService>()); }
        }

        private IWaitDialogManager WaitDialogManager
        {
            get { return this.waitDialogManager ?? (this.waitDialogManager = Services.Get<IWaitDialogManager>()); }
        }

        private ISddSynchronisationService SddSynchronisationService
        {
            get { return this.sddSynchronisationService ?? (this.sddSynchronisationService = Services.Get<ISddSynchronisationService>()); }
        }

        private IMdtDatenService MdtDatenService
        {
            get { return this.mdtDatenService ?? (this.mdtDatenService = Services.Get<IMdtDatenService>()); }
        }

        public IContextService ContextService
        {
            get { return this.contextService ?? (this.contextService = Services.Get<IContextService>(true)); }
        }

        public IExtendedMainContextManager ExtendedMainContextManager
        {
            // Not resolved from Services: it is the main context manager cast to the extended
            // interface. It stays null if that manager does not implement it.
            get { return this.extendedMainContextManager ?? (this.extendedMainContextManager = this.MainContextManager as IExtendedMainContextManager); }
        }

        private IMdtDatenServiceAgent MdtDatenServiceAgent
        {
            get { return this.mdtDatenServiceAgent ?? (this.mdtDatenServiceAgent = Services.Get<IMdtDatenServiceAgent>(true)); }
        }

        private IAccessManager AccessManager
        {
            get { return this.accessManager ?? (this.accessManager = this.Services.Get<IAccessManager>(true)); }
        }

        private static KeyValueList Tables
        {
            get
            {
                if (tables == null)
                {
                    tables = new KeyValueList();
                    tables.Add("AllgemeineMdtDaten");
                    tables.Add("AdressatIRW");
                    tables.Add("AdressatIRWMdt");
                    tables.Add("Adresse");
                    tables.Add("MdtDatenImBereich");
                    tables.Add("OposMandantendaten");
                    tables.Add("OposBankstaffel");
                    tables.Add("Mahnbedingung", (string)null, "Kontonummer=0");
                    tables.Add("Mahngebuehr", (string)null, "Kontonummer=0");
                    tables.Add("Mahnzins", (string)null, "Kontonummer=0");
                    tables.Add("BankVerbindung");
                    tables.Add("BankVerbindungRechnungsw");
                    tables.Add("Bereich");
                    tables.Add("MdtDatenImBereich");
                }

                return tables;
            }
        }
        #endregion

        #region #region Overrides

        /// <summary>
        /// Makes two GetHashValue calls over Tables for the current client. The first, at the start
        /// number, only produces startHashValue. The second, at the end number, receives that hash
        /// for comparison, and its nullable result becomes the return value.
        /// </summary>
        [SuppressMessage("Torderel.Framework.ExceptionHandling.CodeRule", "EXC1000:DoNotUseFxCopInSuppressMessage:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.DataHasChanged(System.Int32,System.Int32)")]
        private bool DataHasChanged(int currentStartTransactionNr, int currentEndTransactionNr)
        {
            object startHashValue;
            this.BestandsdiensteService.GetHashValue(Context.DatabaseInfo, Context.MdtId, Context.ObId, Tables, currentStartTransactionNr, null, out startHashValue);

            object endHashValue;
            bool? result = this.BestandsdiensteService.GetHashValue(Context.DatabaseInfo, Context.MdtId, Context.ObId, Tables, currentEndTransactionNr, startHashValue, out endHashValue).Value;

            return result.Value;
        }

        /// <summary>
        /// Only drops the cached window service. Event unsubscription happens earlier, in
        /// OnTerminating.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                this.windowPresentationService = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Bundles the context copy and the refresh info into the single state object that
        /// SynchronizationContext.Send passes on.
        /// </summary>
        private sealed class RefreshInfoState
        {
            public RefreshInfoState(Context context, RefreshInfo refreshInfo)
            {
                this.Context = context;
                this.RefreshInfo = refreshInfo;
            }

            public Context Context { get; private set; }
            public RefreshInfo RefreshInfo { get; private set; }
        }

        /// <summary>
        /// Runs on the UI context when called from the worker. It releases the client data cached
        /// for the context and re-merges account functions, and only then publishes the refresh and
        /// re-queries action status. Any state that is not a RefreshInfoState is ignored.
        /// </summary>
        private void SendRefresh(object refreshInfoState)
        {
            RefreshInfoState state = refreshInfoState as RefreshInfoState;
            if (state != null)
            {
                this.MdtDatenServiceAgent.ReleaseData(state.Context);
                ContextBusinessIrwService.MischeKontofunktionen(state.Context, false);

                this.PublishRefreshInfo(state.RefreshInfo);

                ActionManager.QueryStatus();
            }
        }

        /// <summary>
        /// Publishes with this as sender. OnBestandChangedInAdvance ignores events whose sender is
        /// this instance, so the sender matters.
        /// </summary>
        private void PublishRefreshInfo(RefreshInfo refreshInfo)
        {
            if (this.synchronizationContext != null && this.BestandRefreshManager != null)
            {
                this.BestandRefreshManager.PublishRefreshInfo(this, refreshInfo);
            }
        }

        /// <summary>
        /// Reopens only when three things hold: the current context is empty, so the close
        /// happened; a non-empty context is remembered; and a lock probe succeeds. Otherwise
        /// contextToReopen stays set for a later call. Besides the reopen paths, it is also tried
        /// at the start of every data notification.
        /// </summary>
        private void ReopenContext()
        {
            if ((this.Context != null
                 && this.Context.IsEmpty()
                 && this.contextToReopen != null
                 && !this.contextToReopen.IsEmpty()) &&
                !IsLocked(this.contextToReopen))
            {
                // Wir eröffnen einen Mandanten, der zuvor in der SDD kurzzeitig abgeschlossen wurde. (Irw-Code #11516)
                // Wir müssen aber gültige Kontextdaten ergänzen
                this.contextToReopen.TemporalDataVersion.TransactionNumber = this.DataAccessService.GetConsistentTransactionNumber(this.contextToReopen);

                // Vorhandenes WJ ermitteln: zuerst mit passendem WJ-Beginn, sonst mit passendem Kalenderjahr des WJ-Beginns
                IVerwaltIList verwaltJList = this.ContextService.ReadBmjList(this.contextToReopen.DatabaseInfo,
                    this.contextToReopen.Consult, this.contextToReopen.Client, null);
                // An exact WjBegin match is preferred. Only when there is none is the first entry
                // whose converted WjBeg falls in CalendarYearOfWjBegin used. If neither matches,
                // verwaltI is null and the posted callback changes nothing, yet contextToReopen is
                // still cleared.
                IVerwaltI verwaltI = verwaltJList.FirstOrDefault(o => o.WjBeg == this.contextToReopen.WjBegin) ??
                                     verwaltJList.FirstOrDefault(o => DateTimeHelper.ConvertJJJJMMTTToDateTime(o.WjBeg).Year == this.contextToReopen.CalendarYearOfWjBegin);

                // Copied to a local because contextToReopen is set to null right after Post,
                // before the callback runs.
                Context restoreContext = this.contextToReopen;

                this.synchronizationContext.Post(state =>
                {
                    if (verwaltI != null)
                    {
                        this.ExtendedMainContextManager.Change(
                            this.ContextService.CreateContextBmj(restoreContext.DatabaseInfo,
                                restoreContext.Consult, restoreContext.Client, verwaltI.WjBeg), false);
                    }
                }, null);
                this.contextToReopen = null;
            }
        }

        /// <summary>
        /// Probes the lock by acquiring and at once disposing a permit under the plugin lock name.
        /// Success means the client is free, and AccessPermitException means it is held. Other
        /// exceptions propagate.
        /// </summary>
        private bool IsLocked(Context context)
        {
            try
            {
                using (IAccessPermit permit = this.AccessManager.GetNewAccessPermit(context, "Torderel.Irw.BusinessComponents.Sdd.Common.PluginLock", string.Empty))
                {
                }

                // Hat geklappt => Mandant ist nicht gesperrt
                return false;
            }
            catch (AccessPermitException)
            {
                // Mandant ist gesperrt
                return true;
            }
        }

        /// <summary>
        /// Subscribes before broadcast listening starts, so no notification can arrive before the
        /// handler is attached.
        /// </summary>
        private void RunSddListener()
        {
            Tracer.Information(TraceCategories.Default, "SddListenerWorkItem: RunSddListener");
            this.WindowPresentationService.EditorDataActionOccurred += this.OnEditorDataActionOccurred;
            this.WindowPresentationService.StartBroadcastListening();
        }

        /// <summary>
        /// Runs on the UI thread. A request counts only when its Mandant, Berater and
        /// BeginnWirtschaftsjahr values parse and equal the remembered context, or the current one
        /// if nothing is remembered. Example: with Client 123 and Consult 456, a request carrying
        /// Mandant=124 is dropped even if the other two values match.
        /// </summary>
        [EventSubscription("eventtopic://Torderel.Sdd.UI.ClientInterfaces/EditorApplicationActionOccurred", ThreadOption = ThreadOption.UserInterface)]
        [SuppressMessage("Torderel.Framework.ExceptionHandling.CodeRule", "EXC1000:DoNotUseFxCopInSuppressMessage:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.OnEditorApplicationActionOccurred(System.Object,Torderel.Sdd.UI.ClientInterfaces.EditorApplicationActionEventArgs)")]
        public void OnEditorApplicationActionOccurred(object sender, EditorApplicationActionEventArgs e)
        {
            // IRW-Code #11516:
            // (1) SDD.- bzw. IRW-Code-Abschluss will eine MDT-Funktion nutzen. -> Wenn Ergebnisse einer SDD/IRW-Synchronisation, dann MDT schließen.
            // (2) Anschließend soll der MDT wieder eröffnet werden.
            //
            // In (1) wird der Mandant geschlossen:
            //   * IrwRequest == "RequestContextClose": aus Action 'Torderel.Irw.Common.MandantSchliessen' wird die Anfrage aufgemacht und darf sich selber schließen
            //   * Mandantenanforderung AccessPermitReleased muss abgewartet werden, bevor wir den MDT eröffnen
            #region #region (1) : Pre-conditions: Is Event relevant for us
            if (this.Context == null && this.contextToReopen == null)
            {
                return; // Anwendungen die kein MainAktiv benutzen können hier gar nichts tun
            }

            // IrwRequest-Events von SDD checken:
            if (e != null && e.CustomData != null && e.CustomData.ContainsKey("IrwRequest"))
            {
                // Hier werden Informationen des Request in der SDD geprüft. Wenn es um den oben erwähnten MDT-Abschluss für Synchronisation geht, schließen wir den Kontext
                string iRwRequest = e.CustomData["IrwRequest"];
                int mandant;
                int berater;
                int wjBeginn;
                // All three keys must be present and parsable. NumberStyles.Any with the invariant
                // culture also accepts forms such as surrounding whitespace or a leading sign.
                if (e.CustomData.ContainsKey("Mandant") && int.TryParse(e.CustomData["Mandant"],
                        NumberStyles.Any,
                        CultureInfo.InvariantCulture, out mandant) &&
                    int.TryParse(e.CustomData["Berater"], NumberStyles.Any, CultureInfo.InvariantCulture, out berater) &&
                    int.TryParse(e.CustomData["BeginnWirtschaftsjahr"], NumberStyles.Any,
                        CultureInfo.InvariantCulture, out wjBeginn))
                {
                    // While a close is pending, Context is the empty context, so the remembered
                    // one is compared instead.
                    if ((this.contextToReopen != null ? this.contextToReopen.Client : this.Context.Client) == mandant &&
                        (this.contextToReopen != null ? this.contextToReopen.Consult : this.Context.Consult) == berater &&
                        (this.contextToReopen != null ? this.contextToReopen.WjBegin : this.Context.WjBegin) == wjBeginn)
                    {
                        switch (iRwRequest)
                        {
                            case "RequestContextClose":
                                // Repeated close requests run the close action only once, until a
                                // context change or an abort resets the flag.
                                if (!this.triedToCloseContext)
                                {
                                    IAction iCAbschluss = this.ActionManager.GetAction("Torderel.Irw.Common.MandantSchliessen");
                                    if (iCAbschluss != null)
                                    {
                                        // Flag and instance id are set before Execute, so they are
                                        // already in place when the resulting context change
                                        // arrives.
                                        this.triedToCloseContext = true;
                                        this.instanceId = e.InstanceId;
                                        iCAbschluss.Execute();
                                    }

                                    this.ActionManager.UpdateActionStatusRoutes();
                                    this.ActionManager.UpdateActionTargetRoutes();
                                    this.ActionManager.QueryStatus();
                                }

                                return;

                            case "RequestContextCloseAborted":
                                // Only the flag is reset; a context that is already remembered
                                // stays set.
                                this.triedToCloseContext = false;
                                return;

                            case "AccessPermitReleased":
                                // Matching requests from any other instance fall through and end
                                // the method without effect.
                                if (this.contextToReopen != null && e.InstanceId == this.instanceId)
                                {
                                    this.ReopenContext();
                                    return;
                                }

                                break;
                        }
                    }
                }
            }
            else if (e != null && e.ActionCode == "Torderel.Sdd.CallbackActionCodes.InstanceShutDown" && this.contextToReopen != null && e.InstanceId == this.instanceId)
            {
                // Shutdown of the requesting instance is handled like a permit release, so the
                // client is reopened even without an AccessPermitReleased event.
                this.ReopenContext();
            }
            #endregion
        }
        #endregion

        #region #region Enentsubscriptions

        /// <summary>
        /// Stores a clone of the new main context as Context and resets startTransactionNr. If this
        /// component caused the change and the new context is empty, the outgoing Context is
        /// remembered first; otherwise only the flag is cleared.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = null)]
        [SuppressMessage("Torderel.Framework.ExceptionHandling.CodeRule", "EXC1000:DoNotUseFxCopInSuppressMessage:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.OnMainContextChangedInAdvance(System.Object,Torderel.Framework.EventModel.DataEventArgs<Torderel.Irw.Kernel.MainContextChangedEventArgs>)")]
        [EventSubscription("topic://Torderel.Irw.Kernel.MainContextChangedInAdvance", ThreadOption = ThreadOption.UserInterface)]
        public void OnMainContextChangedInAdvance(object sender, DataEventArgs<MainContextChangedEventArgs> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            lock (this.sync)
            {
                if (this.triedToCloseContext)
                {
                    this.triedToCloseContext = false;

                    // Bisherigen Kontext merken, um ihn später wieder zu eröffnen (Irw-Code #11516)
                    if (e.Data.NewContext.IsEmpty())
                    {
                        this.contextToReopen = this.Context;
                    }
                }

                this.Context = e.Data.NewContext.Clone() as Context;
            }

            // Becomes the new baseline, so the first DataHasChanged after a client switch compares
            // against the new client's state.
            this.startTransactionNr = this.DataAccessService.GetTransactionNumber(this.Context);
        }

        /// <summary>
        /// Moves the baseline forward when another sender reports changes, so those changes are not
        /// later counted as sync results. Events from this instance, or events without changes,
        /// leave the baseline as it is.
        /// </summary>
        [SuppressMessage("Torderel.Framework.TidyUp.CodeRule", "TID3231:CheckIsEmpty:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.OnBestandChangedInAdvance(System.Object,Torderel.Irw.Kernel.BestandChangedEventArgs)", Justification = "Nothingness compared.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = null)]
        [EventSubscription("topic://Torderel.Irw.Kernel.BestandChangedInAdvance", ThreadOption = ThreadOption.UserInterface)]
        public void OnBestandChangedInAdvance(object sender, BestandChangedEventArgs e)
        {
            if (this.Context != null)
            {
                if (!ReferenceEquals(sender, this) && e.RefreshInfo.HasChanges())
                {
                    this.startTransactionNr = this.DataAccessService.GetTransactionNumber(this.Context);
                }
            }
        }
        #endregion

        #region #region Delegates

        /// <summary>
        /// Receives data actions from the window presentation service. After a reopen attempt, it
        /// clones Context under the lock. It acts only on ObjectSaved for this client's SddId, and
        /// only when the client is neither ReadOnly nor IsAltbestand. The worker is not started
        /// here; it is handed to the wait dialog created on the UI context.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", MessageId = "Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.OnEditorDataActionOccurred(System.Object,Torderel.Sdd.UI.ClientInterfaces.EditorDataActionEventArgs)", Justification = "Eine Transaktion könnte durch den Anwender unterbrochen werden (z. B. Dialog zu Perioden und Verwendungen)")]
        [SuppressMessage("Torderel.Framework.ExceptionHandling.CodeRule", "EXC1000:DoNotUseFxCopInSuppressMessage:Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem.OnEditorDataActionOccurred(System.Object,Torderel.Sdd.UI.ClientInterfaces.EditorDataActionEventArgs)")]
        private void OnEditorDataActionOccurred(object sender, EditorDataActionEventArgs e)
        {
            // Agieren Sie nur, wenn Ihnen Datensätze des gerade aktiven Mandanten gemeldet wurden.
            if (this.Context == null)
            {
                return;
            }

            this.ReopenContext();

            if (this.Context == null)
            {
                return;
            }

            Context context;
            lock (this.sync)
            {
                context = this.Context.Clone() as Context;
                if (context != null)
                {
                    // A fresh TemporalDataVersion is used; the worker later sets its
                    // TransactionNumber to the end number before the copy goes to SendRefresh.
                    context.TemporalDataVersion = new TemporalDataVersion();
                }
            }

            if (e.ActionCode != "Torderel.Sdd.CallbackActionCodes.ObjectSaved"
                || context == null || e.ObjectGuid != context.SddId
                || context.ReadOnly
                || context.IsAltbestand)
            {
                return;
            }

            // Den eigentlichen Vorgang (SDD-Synch und evtl. Refreshs) in ein BackgroundWorker verschieben, da die Tasks aktuell sehr lange laufen können, und so der Aufruf von Events blockiert würde.
            SendOrPostCallback createWaitDialogAndShow = null;
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.WorkerReportsProgress = false;
                worker.WorkerSupportsCancellation = false;

                // Runs off the UI thread. The steps run in order: synchronize, update the short
                // name, compare, then stamp and send the refresh.
                worker.DoWork += delegate (object source, DoWorkEventArgs doWorkEventArgs)
                {
                    // 3. Synchronisation SDD -> IRW durchführen
                    RefreshInfo refreshInfo = this.SddSynchronisationService.Sdd2Irw(this.Context).RefreshInfo;

                    // Kurzbezeichnung des Mandanten aktualisieren
                    if (!refreshInfo.Stammdaten.IsEmpty())
                    {
                        // IRW-Code #12205
                        IMdtDatenServiceParams serviceParams = this.MdtDatenService.GetServiceParams();
                        serviceParams.DataGroup = MdtDataGroup.AdressatIrw;
                        ServiceResultValueBase<DataObjectSet> result = this.MdtDatenService.Get(context, serviceParams);
                        IAdressatIRWList adressatIrwList = result.Value.DataObjectLists["AdressatIRW"] as IAdressatIRWList;
                        if (adressatIrwList != null && adressatIrwList.Count > 0)
                        {
                            this.MainContextManager.MainContext.ClientName = adressatIrwList[0].NameBetrKurz;
                        }
                    }

                    // 4.1 Gibt es Änderungen, auf die wir reagieren müssen?
                    int currentEndTransactionNr = this.DataAccessService.GetTransactionNumber(this.Context);
                    bool changed = this.DataHasChanged(this.startTransactionNr, currentEndTransactionNr);
                    // If master-data changes were reported, a refresh is always sent. Otherwise it
                    // is skipped when the numbers are equal or DataHasChanged is false. Examples:
                    // start 100, end 100 returns; start 100, end 105 with false returns; with
                    // true, a refresh is sent.
                    if (refreshInfo.Stammdaten.IsEmpty())
                    {
                        if (this.startTransactionNr == currentEndTransactionNr)
                        {
                            return;
                        }

                        if (!changed)
                        {
                            return;
                        }
                    }

                    // 4.2 Es muss auf Aktualität der TransaktionsNummer geprüft werden - andersfalls werden auch die RefreshInfos eines älteren Mandanten-Snapshots gesetzt
                    refreshInfo[MainContextManager.MainContext].TemporalDataVersion.Add(DataAccessService.GetTemporalDataVersionForRefreshInfo(Context));

                    // Set Refresh infos
                    refreshInfo[MainContextManager.MainContext].Stammdaten.SetChanged();
                    refreshInfo.Stammdaten.SetChanged();

                    // The baseline advances only when a refresh is sent. Skipped runs keep the old
                    // start, so later changes are still measured from it.
                    this.startTransactionNr = currentEndTransactionNr;

                    context.TemporalDataVersion.TransactionNumber = currentEndTransactionNr;

                    // Send blocks the worker until SendRefresh finishes on the UI thread. Without
                    // a captured context, SendRefresh runs on the worker itself and nothing is
                    // published.
                    if (this.synchronizationContext != null)
                    {
                        this.synchronizationContext.Send(SendRefresh, new RefreshInfoState(context, refreshInfo));
                    }
                    else
                    {
                        SendRefresh(new RefreshInfoState(context, refreshInfo));
                    }
                };

                // ReSharper disable once AccessToDisposedClosure
                createWaitDialogAndShow = state =>
                {
                    // Marquee style, because the worker reports no progress; the dialog is owned
                    // by the shell window.
                    IWaitDialogForBackgroundThread dialog = this.WaitDialogManager.CreateWaitDialogForBackgroundThread(this, worker, ProgressStyle.MarqueeInfinite);
                    dialog.StatusText = "Daten werden synchronisiert...";
                    dialog.Show(this.Services.Get<IShellWorkItem>().Shell);
                };
                this.synchronizationContext.Send(createWaitDialogAndShow, null);
            }
        }
        #endregion

        /// <summary>
        /// The listener thread is started and never joined, so run start returns without waiting
        /// for listening to begin.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            if (this.WindowPresentationService != null)
            {
                var starter = new Thread(this.RunSddListener);

                starter.Start();
            }
        }

        /// <summary>
        /// Stops listening before detaching the handler, the reverse of the order in
        /// RunSddListener.
        /// </summary>
        protected override void OnTerminating(CancelEventArgs args)
        {
            if (this.WindowPresentationService != null)
            {
                this.WindowPresentationService.StopBroadcastListening();
                this.WindowPresentationService.EditorDataActionOccurred -= this.OnEditorDataActionOccurred;
            }

            base.OnTerminating(args);
        }

        protected override void OnTerminated()
        {
            Tracer.Information(TraceCategories.Default, "SddListenerWorkItem: OnTerminated");
            base.OnTerminated();
        }
    }
}
