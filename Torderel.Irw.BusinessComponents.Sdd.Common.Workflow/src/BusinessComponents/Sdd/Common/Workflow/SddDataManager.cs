/*
 * Keeps one client's master data set for one Context inside a host editor. It builds the Context
 * from the shell's current object signature and custom parameters, loads the DataObjectSet through
 * the MdtDaten service agent on first read, and raises before and after events whenever the
 * context or the set is replaced. Clipboard values published by the editor (company id, company
 * form history, year history, branch keys, national law) are written into the loaded data after
 * every load and on every clipboard change. Validation runs through IValidationAware: the host
 * asks for rule sets and transient objects, then hands back messages, which are reclassified,
 * routed to editor pages, cached and published. Save checks dirtiness and branch pricing, takes an
 * access permit if none is held, validates, stores, syncs the service overview and reloads, while
 * waitingForNewObject blocks saving and validation until the host supplies year data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services;
using Torderel.ConfigDB;
using Torderel.Framework;
using Torderel.Framework.Collections;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.Extenders;
using Torderel.Framework.Messages;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ResourceDataModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Utility;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Senden.Interface;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using SddObject = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Stammdaten.Common;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;
using Torderel.Sdd.UI.ClientInterfaces;
using Torderel.Sdd.UI.PlugInInterfaces;
using IEnvironmentService=Torderel.Irw.SystemComponents.Common.Interface.IEnvironmentService;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow;

/// <summary>Provides SDD functionality to the host part.</summary>
[EditHostDataAwareEntry]
public class SddDataManager : ISddDataManager, ISddCommunicationManager, IDataChangeAware, IValidationAware, IDisposable
{
    /// <summary>
    /// Lock guarding sddData and errorMessageCache. SddData's getter loads and assigns the set
    /// inside it, which works because a monitor can be re-entered by the same thread.
    /// </summary>
    private readonly object sync = new object();

    /// <summary>
    /// Owning work item. Every lazily resolved service below is fetched from its Services
    /// collection, so it must be set before any of them is read; Dispose sets it to null.
    /// </summary>
    private UIWorkItem workItem;

    private IMdtDatenServiceAgent mdtDatenServiceAgent;

    private IShellManagerDigest shellManagerDigest;

    private IMessageManager messageManager;

    private IContextService contextService;

    private IEnvironmentService environmentService;

    private IBearbeitungsstandService bearbeitungsstandService;

    private ISddSynchronisationService sddSynchronisationService;

    private ILeistungsUebersichtManager leistungsUebersichtManager;

    private IAccessManager accessManager;

    private IClipboardManager clipboardManager;

    private IConfigDBManager configDbManager;

    private IDataAccessService dataAccessService;

    private IResourceDataManager resourceDataManager;

    private IWorkItemManager workItemManager;

    private ILeistungsUebersichtService leistungsUebersichtService;

    private IDataelementManager dataelementManager;

    private IResourceDataHandler sddResourceDataHandler;

    private IInstalledEnvironmentManager installedEnvironmentManager;

    private IValidationMessageMapper validationMessageMapper;

    private ISddPlausiChecker sddPlausiChecker;

    private IIrwTokenProvider irwTokenProvider;

    /// <summary>
    /// Backing field of Context. Save and OnEdithostNewObject assign it directly, which skips
    /// OnContextChanged, so the loaded data set and the plausibility checker stay untouched.
    /// </summary>
    private Context innerContext;

    /// <summary>
    /// Backing field of SddData. Null means not loaded, and the next read of SddData reloads it
    /// from the service agent when a Context exists.
    /// </summary>
    private DataObjectSet sddData;

    /// <summary>
    /// Host custom parameters taken from the 'IRW' entry of the current object signature in
    /// CreateContext. Keys are either prefixed with the object's SDD id or built with
    /// SDDParameterHelper for the current context.
    /// </summary>
    private IDictionary<string, object> customData;

    /// <summary>
    /// Set when the editor announces a new object and cleared once CreateContext has run. While it
    /// is set, Save, IsDirty and the validation callbacks do nothing.
    /// </summary>
    private bool waitingForNewObject;

    /// <summary>
    /// Cached derivate number. 0 means not read yet, so an environment that reports 0 is queried
    /// again on every read.
    /// </summary>
    private int installedDerivate;

    /// <summary>
    /// Messages kept by ReviewValidationMessages during the current validation run.
    /// GetTransientDataForValidation clears it at the start of each run, and
    /// NotifyValidationMessages replays it.
    /// </summary>
    private List<IMessageObject> errorMessageCache;

    private IMessageObject lastSelectedDataQualityEntry;

    /// <summary>
    /// MdtDatenNumZus item read separately from the service on the first company id update and
    /// reused afterwards. Once loaded it is also handed to validation as a transient item.
    /// </summary>
    private IMdtDatenNumZus numZus;

    /// <summary>
    /// Bank connections deleted in this session through OnBankAccountDeleted. They are restored
    /// when the user declines saving and forgotten after a successful SaveImpl.
    /// </summary>
    private readonly List<ExtendedBankVerbindungRechnungsw> deletedBanks;

    private RefreshBehaviour refreshBehaviour = RefreshBehaviour.Refresh;

    /// <summary>
    /// One-shot flag. A check that has already shown its own message sets it, so
    /// HandleValidationFailed skips both the generic message and the reject.
    /// </summary>
    private bool supressValidationFailedMessage;

    /// <summary>
    /// While set, NotifySddDataSaved only records in sddDataChanged that a save happened;
    /// EnableSddDataChanged then raises the event once.
    /// </summary>
    private bool supressSddDataChanged;

    private bool sddDataChanged;

    /// <summary>
    /// Makes GetRuleSetsForTransientObject add FiscalYearValidationRuleSet only on its first
    /// type-key request. It is reset whenever a host event rebuilds the context.
    /// </summary>
    private bool isFirstCall = true;

    private bool showUnavailableZOTVersions = true;

    /// <summary>
    /// Set by CreateContext when the custom data requests a forced validation. OnContextChanged
    /// then calls ShellManagerDigest.Validate once the data set could be loaded, and clears the
    /// flag.
    /// </summary>
    private bool validationPending;

    /// <summary>
    /// Each service property resolves its service on first read and caches it in the matching
    /// field. ShellManagerDigest, ClipboardManager and InstalledEnvironmentManager pass false to
    /// Get and can be null, and their callers check for that.
    /// </summary>
    public IMdtDatenServiceAgent MdtDatenServiceAgent =>
        mdtDatenServiceAgent ?? (mdtDatenServiceAgent = ((WorkItem)workItem).Services.Get<IMdtDatenServiceAgent>(true));

    public IShellManagerDigest ShellManagerDigest =>
        shellManagerDigest ?? (shellManagerDigest = ((WorkItem)workItem).Services.Get<IShellManagerDigest>(false));

    private IMessageManager MessageManager =>
        messageManager ?? (messageManager = ((WorkItem)workItem).Services.Get<IMessageManager>(true));

    private IContextService ContextService =>
        contextService ?? (contextService = ((WorkItem)workItem).Services.Get<IContextService>(true));

    private IEnvironmentService EnvironmentService =>
        environmentService ?? (environmentService = ((WorkItem)workItem).Services.Get<IEnvironmentService>(true));

    private IBearbeitungsstandService BearbeitungsstandService => bearbeitungsstandService ??
                                                                  (bearbeitungsstandService =
                                                                      ((WorkItem)workItem).Services
                                                                      .Get<IBearbeitungsstandService>(true));

    private ISddSynchronisationService SddSynchronisationService => sddSynchronisationService ??
                                                                    (sddSynchronisationService =
                                                                        ((WorkItem)workItem).Services
                                                                        .Get<ISddSynchronisationService>(true));

    private ILeistungsUebersichtManager LeistungsUebersichtManager => leistungsUebersichtManager ??
                                                                      (leistungsUebersichtManager =
                                                                          ((WorkItem)workItem).Services
                                                                          .Get<ILeistungsUebersichtManager>(true));

    private IAccessManager AccessManager =>
        accessManager ?? (accessManager = ((WorkItem)workItem).Services.Get<IAccessManager>(true));

    public IClipboardManager ClipboardManager =>
        clipboardManager ?? (clipboardManager = ((WorkItem)workItem).Services.Get<IClipboardManager>(false));

    private IConfigDBManager ConfigDbManager =>
        configDbManager ?? (configDbManager = ((WorkItem)workItem).Services.Get<IConfigDBManager>(true));

    private IDataAccessService DataAccessService =>
        dataAccessService ?? (dataAccessService = ((WorkItem)workItem).Services.Get<IDataAccessService>())!;

    private IDataelementManager DataelementManager =>
        dataelementManager ?? (dataelementManager = ((WorkItem)workItem).Services.Get<IDataelementManager>(true));

    private IResourceDataManager ResourceDataManager => resourceDataManager ??
                                                        (resourceDataManager = ((WorkItem)workItem).Services
                                                            .Get<IResourceDataManager>(true));

    private IResourceDataHandler SddResourceDataHandler => sddResourceDataHandler ??
                                                           (sddResourceDataHandler =
                                                               ResourceDataManager.GetResourceDataHandler(
                                                                   "Irw.ApplicationComponents.Sdd.ResourceData"));

    private IWorkItemManager WorkItemManager =>
        workItemManager ?? (workItemManager = ((WorkItem)workItem).Services.Get<IWorkItemManager>(true));

    private ILeistungsUebersichtService LeistungsUebersichtService => leistungsUebersichtService ??
                                                                      (leistungsUebersichtService =
                                                                          ((WorkItem)workItem).Services
                                                                          .Get<ILeistungsUebersichtService>());

    private IInstalledEnvironmentManager InstalledEnvironmentManager => installedEnvironmentManager ??
                                                                        (installedEnvironmentManager =
                                                                            ((WorkItem)workItem).Services
                                                                            .Get<IInstalledEnvironmentManager>(false));

    private IValidationMessageMapper ValidationMessageMapper => validationMessageMapper ??
                                                                (validationMessageMapper =
                                                                    ((WorkItem)workItem).Services
                                                                    .Get<IValidationMessageMapper>(true));

    /// <summary>
    /// Resolved on first use by the lambda set in the constructor. It is fetched with false, so the
    /// service may be absent.
    /// </summary>
    private Lazy<IBranchenBepreisungService> BranchenBepreisungService { get; set; }

    /// <summary>
    /// Returns the live list, not a copy. The lock covers only the read of the field reference, not
    /// later use of the list.
    /// </summary>
    public IList<IMessageObject> ErrorMessageCache
    {
        get
        {
            lock (sync)
            {
                return errorMessageCache;
            }
        }
    }

    /// <summary>
    /// Without an installed environment manager the business counts as tax consulting. The flag
    /// decides which AllgemeineMdtDaten page validation messages point to.
    /// </summary>
    public bool IsTaxConsultingBusiness
    {
        get
        {
            if (InstalledEnvironmentManager == null)
            {
                return true;
            }

            var installedEnvironment = InstalledEnvironmentManager.GetInstalledEnvironment();
            return installedEnvironment.IsTaxConsultingBusiness;
        }
    }

    /// <summary>
    /// Assigning a different value pushes it to every active ZOT extender of the loaded
    /// MdtDatenImBereich list; assigning the current value does nothing.
    /// </summary>
    public bool ShowUnavailableZOTVersions
    {
        get => showUnavailableZOTVersions;
        set
        {
            if (showUnavailableZOTVersions != value)
            {
                showUnavailableZOTVersions = value;
                UpdateZOTExtenders();
            }
        }
    }

    /// <summary>
    /// Set by InitializeContext. Together with ValidationTypeHardJahresabschluss it decides in
    /// ReviewValidationMessages whether messages become errors or warnings.
    /// </summary>
    public bool ValidationTypeHardAllgemeineMdtDaten { get; set; }

    public bool ValidationTypeHardJahresabschluss { get; set; }

    /// <summary>
    /// False once either opened bit is set or the read record has Trafostatus 1.
    /// UpdateCurrentNationalLawOfCompany writes the clipboard value only while this is true.
    /// </summary>
    public bool CanChangeNationalLaw { get; private set; }

    /// <summary>
    /// Save does nothing unless this is set. The clipboard handlers and OnBankAccountDeleted set
    /// it.
    /// </summary>
    public bool ShouldSave { get; set; }

    /// <summary>
    /// The getter creates the context lazily from the host signature and runs OnContextChanged only
    /// if creation succeeded. CreateContext returns null without a shell manager, so later reads
    /// try again. The private setter always runs OnContextChanged, even for the same or a null
    /// context.
    /// </summary>
    public Context Context
    {
        get
        {
            if (innerContext == null)
            {
                innerContext = CreateContext();
                if (innerContext != null)
                {
                    OnContextChanged();
                }
            }

            return innerContext;
        }
        private set
        {
            innerContext = value;
            OnContextChanged();
        }
    }

    /// <summary>
    /// Created empty on first read. CreateContext later replaces the field with the host's custom
    /// data dictionary when the signature carries one.
    /// </summary>
    public IDictionary<string, object> CustomParameters => customData ?? (customData = new Dictionary<string, object>());

    /// <summary>
    /// Loads on first read when a Context exists. The loaded set goes through the setter, and
    /// UpdateInterceptedSddData then applies the clipboard values again. The setter compares
    /// references, so assigning the same instance raises nothing, while null followed by the same
    /// instance forces a full detach, reattach and event cycle.
    /// </summary>
    public DataObjectSet SddData
    {
        get
        {
            lock (sync)
            {
                if (sddData == null && Context != null)
                {
                    SddData = MdtDatenServiceAgent.Get(Context).Value;
                    UpdateInterceptedSddData();
                }

                return sddData;
            }
        }
        private set
        {
            lock (sync)
            {
                if (sddData != value)
                {
                    OnBeforeSddDataChanged();
                    sddData = value;
                    UpdateInterceptedSddData();
                    OnSddDataChanged();
                }
            }
        }
    }

    /// <summary>
    /// Created on demand for the current Context and added to the work item's Items.
    /// OnContextChanged removes and drops it, so the next read builds a checker for the new
    /// context. Returns null when there is no context or no work item.
    /// </summary>
    public ISddPlausiChecker SddPlausiChecker
    {
        get
        {
            if (sddPlausiChecker == null && Context != null && workItem != null)
            {
                sddPlausiChecker = new SddPlausiChecker(Context);
                ((WorkItem)workItem).Items.Add(sddPlausiChecker);
            }

            return sddPlausiChecker;
        }
    }

    /// <summary>
    /// Read once from the environment service. The cast throws InvalidCastException if the service
    /// does not implement ISpecificEnvironmentService.
    /// </summary>
    public int InstalledDerivate
    {
        get
        {
            if (installedDerivate == 0)
            {
                installedDerivate = ((ISpecificEnvironmentService)EnvironmentService).GetInstalledDerivat();
            }

            return installedDerivate;
        }
    }

    /// <summary>
    /// Prefers the company id string on the clipboard, then UnternehmenId of the first
    /// MdtDatenNumZus item in the loaded data, else Guid.Empty. Here the clipboard string is parsed
    /// whole, so it must be a plain Guid, whereas UpdateCompanyId strips everything up to the first
    /// comma.
    /// </summary>
    public Guid CompanyId
    {
        get
        {
            Guid result = Guid.Empty;
            if (ClipboardManager != null &&
                ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyId", true))
            {
                result = new Guid(ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyId", true));
            }
            else
            {
                IMdtDatenNumZusList mdtDatenNumZusList = SddData.DataObjectLists["MdtDatenNumZus"] as IMdtDatenNumZusList;
                if (mdtDatenNumZusList != null && mdtDatenNumZusList.Count > 0 && mdtDatenNumZusList[0].UnternehmenId.HasValue)
                {
                    result = mdtDatenNumZusList[0].UnternehmenId!.Value;
                }
            }

            return result;
        }
    }

    public RefreshBehaviour RefreshBehaviour
    {
        get => refreshBehaviour;
        set => refreshBehaviour = value;
    }

    /// <summary>
    /// Setting always raises DataQualityEntrySelected, even when the same entry is set again.
    /// </summary>
    public IMessageObject LastSelectedDataQualityEntry
    {
        get => lastSelectedDataQualityEntry;
        set
        {
            lastSelectedDataQualityEntry = value;
            NotifyDataQualityEntrySelected();
        }
    }

    /// <summary>
    /// Held between AcquireAccessPermit and ReleaseAccessPermit. Save acquires one only when this
    /// is null, and then releases that permit itself.
    /// </summary>
    public IAccessPermit AccessPermit { get; private set; }

    /// <summary>
    /// Its Context is copied onto messages 90288 and 10466 in ReviewValidationMessages.
    /// </summary>
    public IMessageObject NatRechtMessageObject { get; set; }

    public event EventHandler StateChanged;

    public event EventHandler SddDataChanged;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.SddValidating")]
    public event EventHandler SddValidating;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.ValidationErrorMessage")]
    public event EventHandler<DataEventArgs<IMessageObject>> ValidationErrorMessage;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.BeforeSddDataChange")]
    public event EventHandler BeforeSddDataChange;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.AfterSddDataChange")]
    public event EventHandler AfterSddDataChange;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.BeforeSddDataChange")]
    public event EventHandler BeforeSaving;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.AfterSddDataChange")]
    public event EventHandler AfterSaving;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.CompanyTypeAdjusted")]
    public event EventHandler CompanyTypeAdjusted;

    [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.ShowWaitCursor")]
    public event EventHandler<DataEventArgs<bool>> ShowWaitCursor;

    public event EventHandler DataQualityEntrySelected;

    /// <summary>
    /// Checks the injected services, keeps the work item and reuses the work item's Context if it
    /// has one. The manager registers itself as ISddDataManager in the root work item or in its own
    /// work item, as insertInRootWorkItem picks. It registers only if no instance is there yet, so
    /// an existing registration wins.
    /// </summary>
    [InjectionConstructor]
    public SddDataManager([ServiceDependency] UIWorkItem workItem, [ServiceDependency] IExtendedTypeCatalogService typeCatalogService, [ServiceDependency] ITokenReplacer tokenReplacer, bool insertInRootWorkItem)
    {
        if (workItem == null)
        {
            throw new ArgumentNullException("workItem");
        }

        if (typeCatalogService == null)
        {
            throw new ArgumentNullException("typeCatalogService");
        }

        if (tokenReplacer == null)
        {
            throw new ArgumentNullException("tokenReplacer");
        }

        this.workItem = workItem;
        BranchenBepreisungService = new Lazy<IBranchenBepreisungService>(() => ((WorkItem)this.workItem).Services.Get<IBranchenBepreisungService>(false));
        if (workItem is WorkItemBase { Context: not null } workItemBase)
        {
            innerContext = workItemBase.Context;
        }

        if (insertInRootWorkItem)
        {
            if (!((WorkItem)this.workItem).RootWorkItem.Services.Contains<ISddDataManager>())
            {
                ((WorkItem)this.workItem).RootWorkItem.Services.Add(typeof(ISddDataManager), this);
            }
        }
        else if (!((WorkItem)this.workItem).Services.Contains<ISddDataManager>())
        {
            ((WorkItem)this.workItem).Services.Add(typeof(ISddDataManager), this);
        }

        // Reuses a registered token provider, or builds one from the type catalog and registers it
        // with the token replacer. The provider then receives every new Context in
        // OnContextChanged.
        if (tokenReplacer.TokenProviders.ContainsKey("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider"))
        {
            irwTokenProvider = tokenReplacer.TokenProviders["Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider"] as IIrwTokenProvider;
        }
        else
        {
            irwTokenProvider = typeCatalogService.GetObjectAndInjectDependencies("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider") as IIrwTokenProvider;
            if (irwTokenProvider != null)
            {
                tokenReplacer.AddTokenProvider("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider", irwTokenProvider as ITokenProvider);
            }
        }

        errorMessageCache = new List<IMessageObject>();
        deletedBanks = new List<ExtendedBankVerbindungRechnungsw>();
    }

    /// <summary>
    /// Derives validation hardness and CanChangeNationalLaw from the first Bearbeitungsstand item
    /// and the custom parameters. MandantBereitsGeoeffnet is tested as bit flags: bit 1 or existing
    /// account balances forces hard AllgemeineMdtDaten validation, and bit 2 forces hard
    /// Jahresabschluss validation, so a value of 3 sets both. Without the bit, the custom parameter
    /// decides, and only the HardValidation value makes it hard. If neither applies, the property
    /// keeps its previous value.
    /// </summary>
    private void InitializeContext()
    {
        IBearbeitungsstandList bearbeitungsstandList = BearbeitungsstandService.Get(Context).Value;
        // The || short-circuits, so the checker's balance query runs only when bit 1 is clear. An
        // empty list gives false without querying either.
        bool forceHardAllgemeineMdtDaten = bearbeitungsstandList.Count > 0 && ((bearbeitungsstandList[0].MandantBereitsGeoeffnet & 1) == 1 || SddPlausiChecker.ExistAccountBalancesInFiscalYear);
        if (forceHardAllgemeineMdtDaten)
        {
            ValidationTypeHardAllgemeineMdtDaten = true;
        }
        else
        {
            string key = SDDParameterHelper.CreateSDDParameterKey(Context, "ValidationTypeAllgMdtDaten");
            if (customData != null && customData.ContainsKey(key))
            {
                ValidationTypeHardAllgemeineMdtDaten = customData[key].ToString().Equals("Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.HardValidation");
            }
        }

        bool forceHardJahresabschluss = bearbeitungsstandList.Count > 0 && (bearbeitungsstandList[0].MandantBereitsGeoeffnet & 2) == 2;
        if (forceHardJahresabschluss)
        {
            ValidationTypeHardJahresabschluss = true;
        }
        else
        {
            string key2 = SDDParameterHelper.CreateSDDParameterKey(Context, "ValidationTypeJahresabschluss");
            if (customData != null && customData.ContainsKey(key2))
            {
                ValidationTypeHardJahresabschluss = customData[key2].ToString().Equals("Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.HardValidation");
            }
        }

        IVerwaltI iVerwaltI = ContextService.ReadBmj(Context, Context.Consult, Context.Client, Context.WjBegin);
        // National law can change only when neither bit forced hard validation and the record is
        // missing or its Trafostatus is not 1.
        CanChangeNationalLaw = !forceHardAllgemeineMdtDaten && !forceHardJahresabschluss && (iVerwaltI == null || iVerwaltI.Trafostatus != 1);
    }

    /// <summary>
    /// Applies ShowUnavailableZOTVersions to the active ZOT extenders. Reading SddData here may
    /// trigger a load.
    /// </summary>
    private void UpdateZOTExtenders()
    {
        if (SddData == null)
        {
            return;
        }

        foreach (JahresabschlussZOTExtender activeExtender in ((IExtendable)SddData.DataObjectLists["MdtDatenImBereich"]).GetActiveExtenders<JahresabschlussZOTExtender>())
        {
            activeExtender.ShowUnavailableVersions = ShowUnavailableZOTVersions;
        }
    }

    /// <summary>
    /// Replacing the context runs OnContextChanged, which discards the loaded data and the
    /// plausibility checker.
    /// </summary>
    public void Initialize(Context context)
    {
        Context = context;
    }

    /// <summary>
    /// Opens a suppression window. A second call while already suppressed keeps the recorded
    /// pending flag instead of resetting it.
    /// </summary>
    public void SupressSddDataChanged()
    {
        if (!supressSddDataChanged)
        {
            sddDataChanged = false;
            supressSddDataChanged = true;
        }
    }

    /// <summary>
    /// Closes the window and raises SddDataChanged once if any save was recorded during it.
    /// NotifySddDataSaved checks supressSddDataChanged, so the flag must be cleared before that
    /// call.
    /// </summary>
    public void EnableSddDataChanged()
    {
        if (supressSddDataChanged)
        {
            supressSddDataChanged = false;
            if (sddDataChanged)
            {
                NotifySddDataSaved();
                sddDataChanged = false;
            }
        }
    }

    public bool AcquireAccessPermit(string accessKey)
    {
        return AcquireAccessPermit(accessKey, false);
    }

    /// <summary>
    /// Stores a fresh consistent transaction number in the context, then requests a permit for
    /// accessKey. When the permit is refused, the parsed exception data is compared with this
    /// machine and user. Only on a full match does it offer to ask the other session to close;
    /// otherwise message 01112 reports the values. isRetry skips the question on the recursive
    /// call.
    /// </summary>
    public bool AcquireAccessPermit(string accessKey, bool isRetry)
    {
        try
        {
            Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(Context);
            AccessPermit = AccessManager.GetNewAccessPermit(Context, accessKey, string.Empty);
            return true;
        }
        catch (AccessPermitException exception)
        {
            object[] permitHolder = exception.ParseAccessPermitInformation();
            // Indexes 0, 1 and 2 are compared with the thread principal's name, the OS user name
            // and the machine name. Index 3 is only passed to message 01112.
            if (permitHolder[AccessPermitExceptionExtensions.Workstation].Equals(Environment.MachineName) && permitHolder[AccessPermitExceptionExtensions.NukoUser].Equals(Thread.CurrentPrincipal.Identity.Name) && permitHolder[AccessPermitExceptionExtensions.User].Equals(Environment.UserName))
            {
                if (isRetry || MessageManager.Show<MessageResult>("90171") == MessageResult.Yes)
                {
                    RequestContextClose();
                    bool canceled = false;
                    IWaitDialogInOwnThread waitDialogInOwnThread = null;
                    try
                    {
                        NotifyShowWaitCursor(true);
                        // Polls up to 15 times with a 2 second pause after each failed try, so the
                        // wait lasts about 30 seconds at most. The wait dialog is created only
                        // after the second failure (i == 1), so short waits show just the wait
                        // cursor. Its cancel flag is checked before and after each attempt.
                        for (int i = 0; i < 15; i++)
                        {
                            if (waitDialogInOwnThread != null)
                            {
                                waitDialogInOwnThread.CurrentStep = i;
                                canceled = waitDialogInOwnThread.IsCanceled;
                                if (canceled)
                                {
                                    break;
                                }
                            }

                            bool gotAccessPermit = true;
                            TryGetAccessPermit(accessKey, delegate
                            {
                                gotAccessPermit = false;
                            });
                            if (gotAccessPermit)
                            {
                                return true;
                            }

                            if (i == 1)
                            {
                                IWaitDialogManager iWaitDialogManager = ((WorkItem)workItem).Services.Get<IWaitDialogManager>();
                                waitDialogInOwnThread = iWaitDialogManager.CreateWaitDialogInOwnThread(workItem, ProgressStyle.Windows, true, false, false);
                                if (waitDialogInOwnThread != null)
                                {
                                    waitDialogInOwnThread.MaximumSteps = 15;
                                    waitDialogInOwnThread.MinimumSteps = 0;
                                    waitDialogInOwnThread.CurrentStep = i;
                                    waitDialogInOwnThread.StatusText = SddResourceDataHandler.Get<string>("Torderel.Irw.BusinessComponents.Sdd.Common.RequestContextClose_Text");
                                    var iShellWorkItem = ((WorkItem)workItem).Services.Get<IShellWorkItem>();
                                    if (iShellWorkItem != null)
                                    {
                                        waitDialogInOwnThread.Show(iShellWorkItem.Shell);
                                    }
                                    else
                                    {
                                        waitDialogInOwnThread.Show();
                                    }
                                }
                            }

                            if (waitDialogInOwnThread != null && waitDialogInOwnThread.IsCanceled)
                            {
                                canceled = true;
                                break;
                            }

                            Thread.Sleep(2000);
                        }
                    }
                    finally
                    {
                        NotifyShowWaitCursor(false);
                        if (waitDialogInOwnThread != null)
                        {
                            waitDialogInOwnThread.Close();
                        }
                    }

                    // Without a cancel, one last attempt is made. If it fails too,
                    // AbortContextCloseRequest asks the user, and unless they abort the method
                    // recurses with isRetry true, which sends the close request and polls again
                    // without asking. A cancel instead broadcasts that the close request was
                    // aborted.
                    if (!canceled)
                    {
                        bool aborted = false;
                        bool gotFinalPermit = true;
                        TryGetAccessPermit(accessKey, delegate
                        {
                            gotFinalPermit = false;
                            aborted = AbortContextCloseRequest();
                        });
                        if (gotFinalPermit)
                        {
                            return true;
                        }

                        if (!aborted)
                        {
                            return AcquireAccessPermit(accessKey, true);
                        }
                    }
                    else
                    {
                        SendRequestContextCloseAborted();
                    }
                }
            }
            else
            {
                MessageManager.Show(workItem, "01112", Context.Consult + "/" + Context.Client + "/" + Context.CalendarYearOfWjBegin, permitHolder[AccessPermitExceptionExtensions.User], permitHolder[AccessPermitExceptionExtensions.NukoUser], permitHolder[AccessPermitExceptionExtensions.Workstation], permitHolder[AccessPermitExceptionExtensions.Connection]);
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true when the user does not confirm message 90172 with OK, and then broadcasts
    /// RequestContextCloseAborted.
    /// </summary>
    private bool AbortContextCloseRequest()
    {
        if (MessageManager.Show<MessageResult>("90172") != MessageResult.OK)
        {
            SendRequestContextCloseAborted();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Makes a single permit attempt. On AccessPermitException the callback runs instead of the
    /// exception propagating, which lets callers record the failure in a captured variable.
    /// AccessPermit keeps its previous value when the attempt fails.
    /// </summary>
    private void TryGetAccessPermit(string accessKey, Action onException)
    {
        try
        {
            AccessPermit = AccessManager.GetNewAccessPermit(Context, accessKey, string.Empty);
        }
        catch (AccessPermitException)
        {
            if (onException != null)
            {
                onException();
            }
        }
    }

    /// <summary>
    /// Broadcasts a request id together with Client, Consult and WjBegin of the current Context,
    /// all formatted with the invariant culture, to the shell's clients. Nothing is sent without a
    /// shell manager or a context.
    /// </summary>
    private void SendIrwRequest(string requestId)
    {
        if (!(ShellManagerDigest == null) && Context != null)
        {
            ShellManagerDigest.SubmitInformationToClients(new Dictionary<string, string>
            {
                { "IrwRequest", requestId },
                { "Mandant", Context.Client.ToString(CultureInfo.InvariantCulture) },
                { "Berater", Context.Consult.ToString(CultureInfo.InvariantCulture) },
                { "BeginnWirtschaftsjahr", Context.WjBegin.ToString(CultureInfo.InvariantCulture) }
            });
        }
    }

    private void RequestContextClose()
    {
        SendIrwRequest("RequestContextClose");
    }

    private void SendRequestContextCloseAborted()
    {
        SendIrwRequest("RequestContextCloseAborted");
    }

    /// <summary>
    /// Disposes a live permit, clears it and announces AccessPermitReleased. A missing or already
    /// disposed permit is ignored.
    /// </summary>
    public void ReleaseAccessPermit()
    {
        if (AccessPermit != null && !AccessPermit.IsDisposed)
        {
            AccessPermit.Dispose();
            AccessPermit = null;
            SendIrwRequest("AccessPermitReleased");
        }
    }

    /// <summary>
    /// Routes every table-collection change, row change, deletion, new row and table clear of the
    /// loaded set to StateChanged. The disposal handlers unhook a table or data set once it is
    /// disposed. Only OnSddDataChanged calls this, and only with a non-null sddData.
    /// </summary>
    private void AttachDataChangedHandler()
    {
        sddData.DataContainer.Tables.CollectionChanged += OnDataChanged;
        sddData.DataContainer.Disposed += OnDataSetDisposed;
        foreach (DataTable table in sddData.DataContainer.Tables)
        {
            table.RowChanged += OnDataChanged;
            table.RowDeleted += OnDataChanged;
            table.TableNewRow += OnDataChanged;
            table.TableCleared += OnDataChanged;
            table.Disposed += OnDataTableDisposed;
        }
    }

    /// <summary>
    /// Called before sddData is replaced, so a discarded set no longer raises StateChanged. The
    /// disposal handlers stay attached and remove themselves when the set or table is disposed.
    /// </summary>
    private void DetachDataChangedHandler()
    {
        if (!(sddData == null) && !(sddData.DataContainer == null))
        {
            sddData.DataContainer.Tables.CollectionChanged -= OnDataChanged;
            foreach (DataTable table in sddData.DataContainer.Tables)
            {
                table.RowChanged -= OnDataChanged;
                table.RowDeleted -= OnDataChanged;
                table.TableNewRow -= OnDataChanged;
                table.TableCleared -= OnDataChanged;
            }
        }
    }

    /// <summary>
    /// Raises ShowWaitCursor with the requested state. AcquireAccessPermit pairs true and false in
    /// try/finally.
    /// </summary>
    private void NotifyShowWaitCursor(bool showWaitCursor)
    {
        var showWaitCursorHandler = ShowWaitCursor;
        if (showWaitCursorHandler != null)
        {
            showWaitCursorHandler(this, new DataEventArgs<bool>(showWaitCursor));
        }
    }

    /// <summary>
    /// Raises SddDataChanged every time, unlike NotifySddDataSaved, which honours the suppression
    /// window.
    /// </summary>
    private void NotifyDataContextChanged()
    {
        var sddDataChangedHandler = SddDataChanged;
        if (sddDataChangedHandler != null)
        {
            sddDataChangedHandler(this, EventArgs.Empty);
        }
    }

    private void NotifySddValidating()
    {
        var sddValidating = SddValidating;
        if (sddValidating != null)
        {
            sddValidating(this, EventArgs.Empty);
        }
    }

    private void NotifyValidationErrorMessage(IMessageObject message)
    {
        var validationErrorMessage = ValidationErrorMessage;
        if (validationErrorMessage != null)
        {
            validationErrorMessage(this, new DataEventArgs<IMessageObject>(message));
        }
    }

    private void NotifyDataQualityEntrySelected()
    {
        var dataQualityEntrySelected = DataQualityEntrySelected;
        if (dataQualityEntrySelected != null)
        {
            dataQualityEntrySelected(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Builds a Context from the shell's current object signature. Custom data keys are the SDD id
    /// followed by a name. The data path comes from the configured directory GUID, else from an
    /// explicit path, else from the environment's current path. Jahr, BeginnWirtschaftsjahr,
    /// Berater and Mandant are parsed from the same data. Any exception is traced and rethrown, and
    /// waitingForNewObject is cleared on every normal return, even when the result is null.
    /// </summary>
    private Context CreateContext()
    {
        if (ShellManagerDigest == null)
        {
            return null;
        }

        using (TraceScope traceScope = new TraceScope(StammdatenOPCodes.SddDataManager, "CreateContext()"))
        {
            try
            {
                Tracer.Information(TraceCategories.Default, "SddDataStoreWorker: Start creating context");
                string dataPath = string.Empty;
                Context context = null;
                int consult = 0;
                int client = 0;
                int? year = null;
                int? wjBegin = null;
                bool waitWithSyncYear = false;
                Guid sddId = Guid.Empty;
                string name = null;
                IDictionary<string, object> data = null;
                // Fills sddId, name and data by ref. data is used without a null check, so the
                // code expects the shell to always return a dictionary.
                ShellManagerDigest.GetCurrentObjectSignature(ref sddId, ref name, ref data);
                if (data.ContainsKey("IRW"))
                {
                    customData = data["IRW"] as IDictionary<string, object>;
                }

                ContextServiceMdtCreateParams contextServiceMdtCreateParams = new ContextServiceMdtCreateParams
                {
                    DontCallKtnMixer = true,
                    DontCallRefsysMixer = true,
                    DontCallSdd = true
                };
                // Without custom data no context is built here; the fallback below creates one
                // from the SDD id with a null year.
                if (customData != null && customData.Count > 0)
                {
                    // A ForceSddValidation key for this object sets validationPending, which
                    // OnContextChanged acts on.
                    if (customData.ContainsKey(sddId + "Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.ForceSddValidation"))
                    {
                        validationPending = true;
                    }

                    traceScope.SetStateBitOn(1);
                    if (customData.ContainsKey(sddId + "DatenpfadGUID") && customData[sddId + "DatenpfadGUID"] != null)
                    {
                        dataPath = ConfigDbManager.ConfigDB.GetAvailableDirectory(customData[sddId + "DatenpfadGUID"].ToString()).Path;
                    }
                    else if (customData.ContainsKey(sddId + "Datenpfad") && !string.IsNullOrEmpty(customData[sddId + "Datenpfad"] as string))
                    {
                        dataPath = customData[sddId + "Datenpfad"].ToString();
                    }
                    else
                    {
                        dataPath = ((ISpecificEnvironmentService)EnvironmentService).GetCurrentDataPath();
                    }

                    // Jahr is parsed with int.Parse, so a non-numeric value throws and reaches the
                    // catch below, which rethrows it.
                    if (customData.ContainsKey(sddId + "Jahr") && customData[sddId + "Jahr"] != null && !string.IsNullOrEmpty(customData[sddId + "Jahr"].ToString()))
                    {
                        year = int.Parse(customData[sddId + "Jahr"].ToString(), CultureInfo.InvariantCulture);
                        traceScope.ExtraTrace("Year: " + year);
                    }

                    // BeginnWirtschaftsjahr is accepted as an integer or as a date string, which
                    // is converted with ConvertDateTimeToJJJJMMTT. A value matching neither form
                    // leaves wjBegin null.
                    if (customData.ContainsKey(sddId + "BeginnWirtschaftsjahr") && customData[sddId + "BeginnWirtschaftsjahr"] != null)
                    {
                        if (int.TryParse(customData[sddId + "BeginnWirtschaftsjahr"].ToString(), out var wjBeginNumber))
                        {
                            wjBegin = wjBeginNumber;
                        }
                        else if (DateTime.TryParse(customData[sddId + "BeginnWirtschaftsjahr"].ToString(), out var wjBeginDate))
                        {
                            wjBegin = wjBeginDate.ConvertDateTimeToJJJJMMTT();
                        }

                        traceScope.ExtraTrace("WJBegin: " + wjBegin);
                    }

                    if (customData.ContainsKey(sddId + "Berater") && int.TryParse(customData[sddId + "Berater"].ToString(), out consult))
                    {
                        traceScope.ExtraTrace("Consultant: " + consult);
                    }

                    if (customData.ContainsKey(sddId + "Mandant") && int.TryParse(customData[sddId + "Mandant"].ToString(), out client))
                    {
                        traceScope.ExtraTrace("Client: " + client);
                    }

                    // A missing or zero year is derived from WjBegin by integer division, e.g.
                    // 20230701 / 10000 = 2023.
                    if ((!year.HasValue || year.Value == 0) && wjBegin.HasValue)
                    {
                        year = wjBegin.Value / 10000;
                    }

                    // With positive Berater and Mandant numbers the record is read for the given
                    // WjBegin, or for the year if there is none. If no record matches, it is read
                    // again without a year, and waitWithSyncYear records that the first lookup
                    // failed. Whenever a record is found, its WjBeg replaces wjBegin.
                    if (consult > 0 && client > 0)
                    {
                        ContextServiceBmjReadParams bmjParams = new ContextServiceBmjReadParams
                        {
                            Bnr = consult,
                            Mnr = client,
                            WjVon = (wjBegin ?? year),
                            OnlyFibu = false
                        };
                        IVerwaltI iVerwaltI = ContextService.ReadBmj(new DatabaseInfo(dataPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), bmjParams);
                        if (iVerwaltI != null)
                        {
                            wjBegin = iVerwaltI.WjBeg;
                        }
                        else
                        {
                            bmjParams.WjVon = null;
                            iVerwaltI = ContextService.ReadBmj(new DatabaseInfo(dataPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), bmjParams);
                            if (iVerwaltI != null)
                            {
                                wjBegin = iVerwaltI.WjBeg;
                            }

                            waitWithSyncYear = true;
                        }

                        context = ContextService.CreateContextBmj(new DatabaseInfo(dataPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), consult, client, wjBegin ?? year, contextServiceMdtCreateParams);
                        context.SddId = sddId;
                        // After a fallback lookup whose record has a non-zero FibuWJ, the service
                        // overview is synced with InitIrwDbWithYear for the Kanzlei services, and
                        // the flag is cleared. Otherwise the flag stays set, which only affects
                        // the trace below.
                        if (waitWithSyncYear && iVerwaltI != null && iVerwaltI.FibuWJ != 0)
                        {
                            ILueBaseParams serviceParams = LeistungsUebersichtManager.GetServiceParams();
                            ((ILeistungsUebersichtParams)serviceParams).InitIrwDbWithYear = true;
                            ((ILueBaseParams)serviceParams).Leistungen = Leistungen.Kanzlei;
                            ((ILeistungsUebersichtParams)serviceParams).UseCase = UseCase.SDDWizard;
                            LeistungsUebersichtManager.Sync(context, (ILeistungsUebersichtParams)serviceParams);
                            waitWithSyncYear = false;
                        }
                    }
                    else
                    {
                        // Without both numbers the context is keyed by the SDD id alone. It falls
                        // back to year 0 when neither WjBegin nor a year is known.
                        context = ContextService.CreateContextBmj(new DatabaseInfo(dataPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), null, sddId, wjBegin ?? year ?? 0, contextServiceMdtCreateParams);
                    }
                }
                else
                {
                    traceScope.ExtraTrace("No custom data");
                }

                if (string.IsNullOrEmpty(dataPath))
                {
                    dataPath = ((ISpecificEnvironmentService)EnvironmentService).GetCurrentDataPath();
                }

                traceScope.ExtraTrace("Datapath: " + dataPath);
                // Fallback when the steps above produced no context, for example without custom
                // data; the year may be null here.
                if (context == null)
                {
                    context = ContextService.CreateContextBmj(new DatabaseInfo(dataPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), null, sddId, year, contextServiceMdtCreateParams);
                }

                if (context == null)
                {
                    traceScope.SetText("Context creation failed");
                    Tracer.Information(TraceCategories.Default, "SddDataStoreWorker: Context creation failed");
                }
                else if (waitWithSyncYear)
                {
                    traceScope.ExtraTrace("LUE synchronized");
                    Tracer.Information(TraceCategories.Default, "SddDataStoreWorker: Context creation successful");
                }

                waitingForNewObject = false;
                traceScope.Done();
                return context;
            }
            catch (Exception ex)
            {
                traceScope.Error(ex);
                Tracer.Error(TraceCategories.Default, ex);
                throw;
            }
        }
    }

    /// <summary>
    /// Tells whether the host data carries a Jahr or a parseable BeginnWirtschaftsjahr date. Any
    /// Jahr that parses to a value above -1 counts, including 0; otherwise only a date later than
    /// DateTime.MinValue does. A missing IRW dictionary gives false, and any exception, such as a
    /// non-numeric Jahr, is swallowed as false.
    /// </summary>
    private bool ContainsYearInformation()
    {
        Guid sddId = Guid.Empty;
        string name = null;
        IDictionary<string, object> data = null;
        try
        {
            DateTime wjBeginDate = DateTime.MinValue;
            int year = -1;
            ShellManagerDigest.GetCurrentObjectSignature(ref sddId, ref name, ref data);
            if (data.ContainsKey("IRW"))
            {
                data = data["IRW"] as IDictionary<string, object>;
            }

            if (data != null)
            {
                if (data.ContainsKey(sddId + "Jahr") && data[sddId + "Jahr"] != null && !string.IsNullOrEmpty(data[sddId + "Jahr"].ToString()))
                {
                    year = int.Parse(data[sddId + "Jahr"].ToString(), CultureInfo.InvariantCulture);
                }

                if (data.ContainsKey(sddId + "BeginnWirtschaftsjahr") && data[sddId + "BeginnWirtschaftsjahr"] != null)
                {
                    DateTime.TryParse(data[sddId + "BeginnWirtschaftsjahr"].ToString(), out wjBeginDate);
                }
            }

            if (year <= -1)
            {
                return wjBeginDate > DateTime.MinValue;
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Compares the host's year data with the current Context. Without a Context, or when Jahr is
    /// present and differs from CalendarYearOfWjBegin, it returns true. Otherwise a parsed
    /// BeginnWirtschaftsjahr date decides by comparing its JJJJMMTT form with Context.WjBegin, and
    /// no date means unchanged. Example: Jahr 2024 against a context whose WjBegin falls in 2023
    /// gives true, while Jahr 2023 with no date gives false. Exceptions give false.
    /// </summary>
    private bool HasYearInformationChanged()
    {
        Guid sddId = Guid.Empty;
        string name = null;
        IDictionary<string, object> data = null;
        try
        {
            DateTime wjBeginDate = DateTime.MinValue;
            int year = -1;
            ShellManagerDigest.GetCurrentObjectSignature(ref sddId, ref name, ref data);
            if (data.ContainsKey("IRW"))
            {
                data = data["IRW"] as IDictionary<string, object>;
            }

            if (data != null)
            {
                if (data.ContainsKey(sddId + "Jahr") && data[sddId + "Jahr"] != null && !string.IsNullOrEmpty(data[sddId + "Jahr"].ToString()))
                {
                    year = int.Parse(data[sddId + "Jahr"].ToString(), CultureInfo.InvariantCulture);
                }

                if (data.ContainsKey(sddId + "BeginnWirtschaftsjahr") && data[sddId + "BeginnWirtschaftsjahr"] != null)
                {
                    DateTime.TryParse(data[sddId + "BeginnWirtschaftsjahr"].ToString(), out wjBeginDate);
                }
            }

            if (year <= -1 || Context == null || Context.CalendarYearOfWjBegin == year)
            {
                if (Context != null)
                {
                    if (!(wjBeginDate > DateTime.MinValue))
                    {
                        return false;
                    }

                    return wjBeginDate.ConvertDateTimeToJJJJMMTT() != Context.WjBegin;
                }
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Initializes the database for a clone of the given context, creates the service overview
    /// entry for that clone and returns it. Save stores the clone directly in innerContext, so
    /// OnContextChanged does not drop the unsaved data.
    /// </summary>
    private Context InitIrwDb(Context context)
    {
        Context clone = (Context)context.Clone();
        LeistungsUebersichtManager.InitIrwDb(clone, true);
        CreateLueEntry(clone);
        return clone;
    }

    /// <summary>
    /// Syncs the service overview with UseCase SDDWizardLUENetzwerk for a context clone whose
    /// WjBegin and WjEnd come from the first AllgemeineMdtDaten item via WjRange. Nothing happens
    /// when that list is empty. Any exception is only traced, so a failed sync never stops the
    /// save.
    /// </summary>
    private void CreateLueEntry(Context context)
    {
        using (var traceScope = new TraceScope(StammdatenOPCodes.MdtDatenService, "LUE Create"))
        {
            try
            {
                IAllgemeineMdtDatenList allgemeineMdtDatenList = SddData.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
                if (allgemeineMdtDatenList != null && allgemeineMdtDatenList.Count > 0)
                {
                    var wjRange = new WjRange(context, allgemeineMdtDatenList![0]);
                    Context lueContext = context.Clone() as Context;
                    lueContext.WjBegin = wjRange.WJBegin.ConvertDateTimeToJJJJMMTT();
                    lueContext.WjEnd = wjRange.WJEnd.ConvertDateTimeToJJJJMMTT();
                    ILeistungsUebersichtParams serviceParams = LeistungsUebersichtService.GetServiceParams();
                    serviceParams.UseCase = UseCase.SDDWizardLUENetzwerk;
                    serviceParams.Leistungen = Leistungen.Alle;
                    serviceParams.WjBegin = lueContext.WjBegin;
                    serviceParams.Client = lueContext.Client;
                    serviceParams.Consult = lueContext.Consult;
                    LeistungsUebersichtService.Sync(lueContext, serviceParams);
                    traceScope.Done();
                }
            }
            catch (Exception error)
            {
                traceScope.Error(error);
            }
        }
    }

    /// <summary>
    /// Runs when the activation parameter is present, filling the ZOT assignment of each
    /// MdtDatenImBereich item. An existing value is raised to its highest valid version. An empty
    /// one is taken from the previous year's data for the same BereichsID, read through a context
    /// from CreateContextBmjVJ. Items are skipped when no previous-year context or data exists.
    /// </summary>
    private void CheckMdtDatenImBereich()
    {
        if (!(SddData.DataObjectLists["MdtDatenImBereich"] is IMdtDatenImBereichList mdtDatenImBereichList))
        {
            return;
        }

        foreach (IMdtDatenImBereich item in mdtDatenImBereichList)
        {
            if (!string.IsNullOrEmpty(item.ZuordnungstabJahresabschl))
            {
                item.ZuordnungstabJahresabschl = FindHighestZotVersion(workItem as WorkItem, Context, item);
                continue;
            }

            Context context = ContextService.CreateContextBmjVJ(Context);
            if (context == null)
            {
                continue;
            }

            IMdtDatenServiceParams serviceParams = MdtDatenServiceAgent.MdtDatenService.GetServiceParams();
            IMdtDatenImBereichList prevYearList = MdtDatenServiceAgent.MdtDatenService.GetData<IMdtDatenImBereichList>(context, serviceParams).Value;
            if (prevYearList.Count <= 0)
            {
                continue;
            }

            foreach (IMdtDatenImBereich match in from prevYearBereich in prevYearList
                                                 where prevYearBereich.BereichsID == item.BereichsID && !string.IsNullOrEmpty(prevYearBereich.ZuordnungstabJahresabschl)
                                                 select prevYearBereich)
            {
                item.ZuordnungstabJahresabschl = FindHighestZotVersion(workItem as WorkItem, Context, match);
                break;
            }

            if (string.IsNullOrEmpty(item.ZuordnungstabJahresabschl) && !string.IsNullOrEmpty(prevYearList[0].ZuordnungstabJahresabschl))
            {
                item.ZuordnungstabJahresabschl = FindHighestZotVersion(workItem as WorkItem, Context, prevYearList[0]);
            }
        }
    }

    /// <summary>
    /// Upgrades an assignment that starts with 'S' (any case) to its highest valid version; any
    /// other value, null or empty, comes back unchanged. Candidates are valid ZOT objects whose
    /// ZotName is a prefix of the stored value, sorted by Version in descending order, and the
    /// first one's FullName is returned. Example: valid versions 1 and 3 of the matching name give
    /// the full name of version 3. Without candidates the input is kept.
    /// </summary>
    private static string FindHighestZotVersion(WorkItem ownerWorkItem, Context context, IMdtDatenImBereich bereich)
    {
        if (string.IsNullOrEmpty(bereich.ZuordnungstabJahresabschl) || !bereich.ZuordnungstabJahresabschl.StartsWith("S", StringComparison.OrdinalIgnoreCase))
        {
            return bereich.ZuordnungstabJahresabschl;
        }

        // The extender is added to and removed from the owner's Items before use, so whatever the
        // work item performs on adding an item has run.
        JahresabschlussZOTExtender jahresabschlussZOTExtender = new JahresabschlussZOTExtender(context);
        ownerWorkItem.Items.Add(jahresabschlussZOTExtender);
        ownerWorkItem.Items.Remove(jahresabschlussZOTExtender);
        jahresabschlussZOTExtender.ShowAllVersions = false;
        IEnumerator<ZotObject> enumerator = jahresabschlussZOTExtender.GetValidZotObjects(bereich).GetEnumerator();
        List<ZotObject> candidates = [];
        // Enumeration stops at the first null entry as well as at the end of the sequence.
        while (enumerator.MoveNext() && enumerator.Current != null)
        {
            if (bereich.ZuordnungstabJahresabschl.StartsWith(enumerator.Current!.ZotName, StringComparison.Ordinal))
            {
                candidates.Add(enumerator.Current);
            }
        }

        if (candidates.Count > 0)
        {
            candidates.Sort((ZotObject x, ZotObject y) => y.Version.CompareTo(x.Version));
            return candidates[0].FullName;
        }

        return bereich.ZuordnungstabJahresabschl;
    }

    /// <summary>
    /// Refreshes the plausibility checker and runs the AllgemeineMdtDaten checks. Without a
    /// checker, which happens when there is no Context or work item, validation fails.
    /// </summary>
    private bool Validate()
    {
        if (SddPlausiChecker != null)
        {
            SddPlausiChecker.Refresh();
        }
        else
        {
            return false;
        }

        return ValidateAllgemeineMdtDaten();
    }

    /// <summary>
    /// Before the checks, a Kleinunternehmen value of 1 is reset to 0 when the first AdressatIRWMdt
    /// item has UnternehmensformTyp 3. Every AllgemeineMdtDaten item must then pass all six checks,
    /// and an empty or missing list passes. The checks look only at fields that differ from the
    /// row's original version.
    /// </summary>
    private bool ValidateAllgemeineMdtDaten()
    {
        if (SddData.DataObjectLists["AllgemeineMdtDaten"] is IAllgemeineMdtDatenList { Count: > 0 } allgemeineMdtDatenList)
        {
            short? kleinunternehmen = allgemeineMdtDatenList[0].Kleinunternehmen;
            if (kleinunternehmen.HasValue && kleinunternehmen.GetValueOrDefault() == 1 && SddData.DataObjectLists["AdressatIRWMdt"] is IAdressatIRWMdtList { Count: > 0 } adressatIRWMdtList && adressatIRWMdtList[0].UnternehmensformTyp == 3)
            {
                allgemeineMdtDatenList[0].Kleinunternehmen = 0;
            }

            // All stops at the first failing item and && at the first failing check.
            // CanChangeFromSeparatedToIntegratedAccountBoking shows a message, and it runs only
            // when the earlier checks have passed.
            return allgemeineMdtDatenList.All((IAllgemeineMdtDaten mdtDaten) => !IsHighestBookingDateHigherThanEndOfFiscalYear(mdtDaten) && !ExistsChangesRequireringNoAccountBalances(mdtDaten) && !ExistsChangesRequieringNoStapelForFestschreibungExists(mdtDaten) && CanUseKSkr(mdtDaten) && CanChangeNutzungKtoFktIndiv(mdtDaten) && CanChangeFromSeparatedToIntegratedAccountBoking(mdtDaten));
        }

        return true;
    }

    /// <summary>
    /// If any of the three Kanzlei usage fields changed, GetKanzleiSkl's result must not exceed
    /// LaengeSachKtoNr; 5 against 4 fails, while 4 against 4 passes.
    /// </summary>
    private bool CanUseKSkr(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && (HasChanged(dataObject, "NutzungKanzKtoBeschrift") || HasChanged(dataObject, "NutzungKtoFktKanz") || HasChanged(dataObject, "NutzungAnspFktKanz")))
        {
            return SddPlausiChecker.GetKanzleiSkl() <= mdtDaten.LaengeSachKtoNr;
        }

        return true;
    }

    /// <summary>
    /// Fails when JABearbForm was changed to 1 while ExistsGetrennteStapel is true. It shows
    /// message 90283 itself and sets the one-shot flag, so HandleValidationFailed adds no second
    /// message.
    /// </summary>
    private bool CanChangeFromSeparatedToIntegratedAccountBoking(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && mdtDaten.JABearbForm == DeConst10154Jabearbform.Integriert && HasChanged(dataObject, "JABearbForm") && SddPlausiChecker.ExistsGetrennteStapel)
        {
            supressValidationFailedMessage = true;
            MessageManager.Show(workItem, "90283");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns true, which blocks the save, when UStBesteuerungsart or NutzungKtoFktKanz changed
    /// and StapelForFestschreibungExists is true. Unchanged fields give false.
    /// </summary>
    private bool ExistsChangesRequieringNoStapelForFestschreibungExists(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && (HasChanged(dataObject, "UStBesteuerungsart") || HasChanged(dataObject, "NutzungKtoFktKanz")))
        {
            return SddPlausiChecker.StapelForFestschreibungExists;
        }

        return false;
    }

    /// <summary>
    /// A change of NutzungKtoFktIndiv to any value other than 1 is allowed only when
    /// StapelForFestschreibungExists is false. A change to 1 is always allowed.
    /// </summary>
    private bool CanChangeNutzungKtoFktIndiv(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && HasChanged(dataObject, "NutzungKtoFktIndiv"))
        {
            if (mdtDaten.NutzungKtoFktIndiv != 1)
            {
                return !SddPlausiChecker.StapelForFestschreibungExists;
            }

            return true;
        }

        return true;
    }

    /// <summary>
    /// Returns true, which blocks the save, when ExistAccountBalancesInFiscalYear holds and a
    /// listed field changed in the relevant way. Basiswaehrung and KonsoliderungBilanzEmpfaenger
    /// count on any change, and the Kanz and Stand usage flags only when switched to 1.
    /// NutzungAnspFktIndv counts only when switched to 1 while the other two flags are 0.
    /// </summary>
    private bool ExistsChangesRequireringNoAccountBalances(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && (HasChanged(dataObject, "Basiswaehrung") || HasChanged(dataObject, "KonsoliderungBilanzEmpfaenger") || (mdtDaten.NutzungAnspFktKanz == 1 && HasChanged(dataObject, "NutzungAnspFktKanz")) || (mdtDaten.NutzungAnspFktStand == 1 && HasChanged(dataObject, "NutzungAnspFktStand")) || (mdtDaten.NutzungAnspFktKanz == 0 && mdtDaten.NutzungAnspFktStand == 0 && mdtDaten.NutzungAnspFktIndv == 1 && HasChanged(dataObject, "NutzungAnspFktIndv"))))
        {
            return SddPlausiChecker.ExistAccountBalancesInFiscalYear;
        }

        return false;
    }

    /// <summary>
    /// On a WjEnd change, blocks when balances exist from the day after the new WjEnd, converted
    /// with ConvertTTMMToDateTime for the current Context. An end that converts to 30 June checks
    /// from 1 July onward.
    /// </summary>
    private bool IsHighestBookingDateHigherThanEndOfFiscalYear(IAllgemeineMdtDaten mdtDaten)
    {
        if (mdtDaten is IDataObject dataObject && HasChanged(dataObject, "WjEnd"))
        {
            return SddPlausiChecker.ExistAccountBalances(mdtDaten, DateTimeHelper.ConvertTTMMToDateTime(Context, mdtDaten.WjEnd).AddDays(1.0));
        }

        return false;
    }

    /// <summary>
    /// Writes the clipboard company id into UnternehmenId of the cached MdtDatenNumZus item and
    /// sets ShouldSave. The item is read once from the service and reused on later calls. Nothing
    /// happens without a clipboard value or loaded data.
    /// </summary>
    private void UpdateCompanyId()
    {
        if (ClipboardManager == null || !ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyId", false) || SddData == null)
        {
            return;
        }

        string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyId", false);
        if (data != null)
        {
            // Drops everything up to and including the first comma: ++commaIndex moves past the comma
            // before Substring, so 'x,<guid>' leaves '<guid>'.
            int commaIndex = data.IndexOf(',');
            if (commaIndex > -1)
            {
                data = data.Substring(++commaIndex);
            }
        }

        if (numZus == null)
        {
            IMdtDatenService mdtDatenService = MdtDatenServiceAgent.MdtDatenService;
            IMdtDatenNumZusList numZusList = mdtDatenService.GetData<IMdtDatenNumZusList>(Context, mdtDatenService.GetServiceParams()).Value;
            if (numZusList != null && numZusList.Count > 0)
            {
                numZus = numZusList[0];
            }
        }

        if (numZus != null)
        {
            // A null clipboard value clears the id, while a malformed one makes new Guid throw.
            numZus.UnternehmenId = ((data == null) ? ((Guid?)null) : new Guid(data));
            ShouldSave = true;
        }
    }

    /// <summary>
    /// Applies the company form history from the clipboard. The entry valid at the date of
    /// Context.WjEnd is resolved to an UnternehmensForm through the synchronisation service and
    /// copied into the first AdressatIRWMdt item; the four form fields are cleared when no form is
    /// found. ZOT assignments the extender no longer accepts are then cleared, and
    /// CompanyTypeAdjusted is raised.
    /// </summary>
    private void ValidateGesForm()
    {
        if (ClipboardManager == null || !ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyTypeHistory", false))
        {
            return;
        }

        UnternehmensForm unternehmensForm = null;
        if (Context != null)
        {
            string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyTypeHistory", false);
            TempHistorieUnternehmenUnternehmensformCollection fromXml = TempHistorieUnternehmenUnternehmensformCollection.GetFromXml(data);
            DateTime date = Context.WjEnd.ConvertJJJJMMTTToDateTime();
            SddObject.HistorieUnternehmenUnternehmensform historyObjectForCurrentDate = fromXml.GetHistoryObjectForCurrentDate(date);
            if (historyObjectForCurrentDate != null && SddSynchronisationService != null)
            {
                unternehmensForm = SddSynchronisationService.GetUnternehmensForm(historyObjectForCurrentDate.Wert).Value;
            }
        }

        if (SddData == null)
        {
            return;
        }

        IAdressatIRWMdtList adressatIRWMdtList = SddData.DataObjectLists["AdressatIRWMdt"] as IAdressatIRWMdtList;
        if (adressatIRWMdtList != null && adressatIRWMdtList.Count > 0)
        {
            if (adressatIRWMdtList[0].UnternehmensformID == null || !adressatIRWMdtList[0].UnternehmensformID!.Trim().Equals(unternehmensForm?.UnternehmensFormId))
            {
                IAdressatIRWMdt adressatIRWMdt = adressatIRWMdtList[0];
                if (unternehmensForm != null)
                {
                    adressatIRWMdt.UnternehmensformID = unternehmensForm.UnternehmensFormId;
                    adressatIRWMdt.UnternehmensformKurz = unternehmensForm.UnternehmensFormKurz;
                    adressatIRWMdt.UnternehmensformLang = unternehmensForm.UnternehmensFormLang;
                    adressatIRWMdt.UnternehmensformTyp = unternehmensForm.UnternehmensTyp;
                }
                else
                {
                    adressatIRWMdt.UnternehmensformID = null;
                    adressatIRWMdt.UnternehmensformKurz = null;
                    adressatIRWMdt.UnternehmensformLang = null;
                    adressatIRWMdt.UnternehmensformTyp = null;
                }

                ShouldSave = true;
            }
        }

        IMdtDatenImBereichList mdtDatenImBereichList = SddData.DataObjectLists["MdtDatenImBereich"] as IMdtDatenImBereichList;
        IAllgemeineMdtDatenList allgemeineMdtDatenList = SddData.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
        JahresabschlussZOTExtender jahresabschlussZOTExtender = null;
        if (mdtDatenImBereichList != null)
        {
            foreach (IMdtDatenImBereich item in mdtDatenImBereichList)
            {
                // The first active ZOT extender found on any item is used for all items.
                if (jahresabschlussZOTExtender == null && item is IExtendable extendable)
                {
                    IEnumerator<JahresabschlussZOTExtender> enumerator = extendable.GetActiveExtenders<JahresabschlussZOTExtender>().GetEnumerator();
                    enumerator.MoveNext();
                    jahresabschlussZOTExtender = enumerator.Current;
                }

                // An assignment is cleared only when an extender, both lists and a value exist and
                // IsZotValid rejects the value for the first AllgemeineMdtDaten and AdressatIRWMdt
                // items.
                if (jahresabschlussZOTExtender != null && allgemeineMdtDatenList != null && adressatIRWMdtList != null && item.ZuordnungstabJahresabschl != null && !jahresabschlussZOTExtender.IsZotValid(item.ZuordnungstabJahresabschl, allgemeineMdtDatenList[0], adressatIRWMdtList[0], item))
                {
                    item.ZuordnungstabJahresabschl = null;
                }
            }
        }

        NotifyCompanyTypeAdjusted();
    }

    /// <summary>
    /// Releases the agent's cached data and drops the set, which raises the before and after change
    /// events. It reloads at once only when RefreshBehaviour is Refresh; otherwise the next SddData
    /// read loads the set lazily.
    /// </summary>
    public void Refresh()
    {
        MdtDatenServiceAgent.ReleaseData(Context);
        SddData = null;
        if (RefreshBehaviour == RefreshBehaviour.Refresh)
        {
            SddData = MdtDatenServiceAgent.Get(Context).Value;
        }
    }

    /// <summary>
    /// Raised after a save. Inside a suppression window it only records that a save happened.
    /// </summary>
    private void NotifySddDataSaved()
    {
        if (supressSddDataChanged)
        {
            sddDataChanged = true;
            return;
        }

        var sddDataChangedHandler = SddDataChanged;
        if (sddDataChangedHandler != null)
        {
            sddDataChangedHandler(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Replays the cached validation messages as ValidationErrorMessage events in cache order.
    /// </summary>
    public void NotifyValidationMessages()
    {
        if (ErrorMessageCache.Count == 0)
        {
            return;
        }

        foreach (IMessageObject errorMessage in ErrorMessageCache)
        {
            NotifyValidationErrorMessage(errorMessage);
        }
    }

    private void NotifyCompanyTypeAdjusted()
    {
        var companyTypeAdjusted = CompanyTypeAdjusted;
        if (companyTypeAdjusted != null)
        {
            companyTypeAdjusted(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Lists what differs from the original rows: one 'Type.Column' entry per changed field of
    /// every object in each changed collection, plus 'Type.deleted' and 'Type.added' when such rows
    /// exist. IsDirty uses only the count, so a collection flagged as changed whose fields all
    /// equal their originals adds nothing.
    /// </summary>
    private IList<string> WhichListsAreChanged()
    {
        List<string> list = [];
        foreach (IDataObjectCollection item in SddData.DataObjectLists.Where((IDataObjectCollection collection) => collection.HasChanged))
        {
            // Pairs every column with every object of the collection and keeps the pairs where
            // HasChanged reports a difference. A field changed on two objects yields the same
            // entry twice.
            list.AddRange(item.DataContainer.Columns.Cast<DataColumn>().SelectMany((DataColumn column) => item.Cast<DataObject>(), (DataColumn column, DataObject dataObject) => new
            {
                column,
                item = dataObject
            }).Where(b => HasChanged(b.item, b.column.ColumnName))
                .Select(b => $"{item.TypeName}.{b.column.ColumnName}"));
            DataTable dataTable = item.DataContainer;
            if (dataTable != null)
            {
                DataTable? changes = dataTable.GetChanges(DataRowState.Deleted);

                if (changes is { Rows.Count: > 0 })
                {
                    list.Add($"{item.TypeName}.{"deleted"}");
                }

                DataTable? changes2 = dataTable.GetChanges(DataRowState.Added);
                if (changes2 is { Rows.Count: > 0 })
                {
                    list.Add($"{item.TypeName}.{"added"}");
                }
            }
        }

        return list;
    }

    /// <summary>
    /// Parameterless save. It is ignored while the editor waits for a new object's year data.
    /// </summary>
    public void Save()
    {
        if (!waitingForNewObject)
        {
            Save(null);
        }
    }

    /// <summary>
    /// Saves only when ShouldSave is set, a Context exists and IsDirty finds real field changes. A
    /// new first AllgemeineMdtDaten item first gets an initialized database context and its object
    /// ids. Branch pricing, bank cleanup, access permit, validation and storage follow in that
    /// order. The plausibility checker is refreshed at the end whether or not anything was saved.
    /// </summary>
    public void Save(IMdtDatenServiceParams param)
    {
        if (ShouldSave && Context != null && IsDirty())
        {
            IDataObjectCollection dataObjectCollection = SddData.DataObjectLists["AllgemeineMdtDaten"];
            // isNew marks a first-time save of the client data, judged by the IsNew state of the
            // first AllgemeineMdtDaten item.
            bool isNew = dataObjectCollection != null && dataObjectCollection.Count > 0 && dataObjectCollection[0].IsNew;
            if (isNew)
            {
                // innerContext is assigned directly, bypassing the Context setter, so
                // OnContextChanged does not clear the unsaved data set.
                innerContext = InitIrwDb(innerContext);
                CheckObIds();
            }

            // Branch pricing is requested only for a positive BranchenLoesungsId, and only on a
            // new item or when BranchenLoesungsId or DatumVon changed. A false result shows
            // message 90768 with the converted service errors as a modal list and ends the save
            // before any permit is taken.
            if (dataObjectCollection != null && dataObjectCollection.Count > 0 && ((IAllgemeineMdtDaten)dataObjectCollection[0]).BranchenLoesungsId.GetValueOrDefault() > 0 && (isNew || HasChanged(dataObjectCollection[0], "BranchenLoesungsId") || HasChanged(dataObjectCollection[0], "DatumVon")))
            {
                ServiceResultValueErrorContainerBase<bool> serviceResultValueErrorContainerBase = SendBranchenBepreisung((IAllgemeineMdtDaten)dataObjectCollection[0]);
                if (!serviceResultValueErrorContainerBase.Value)
                {
                    IMessageObject messageObject = MessageManager.GetMessageObject("90768");
                    ValidationMessageMapper.ConvertToMessageCollection(serviceResultValueErrorContainerBase.ErrorContainer).ToList().ForEach(messageObject.Messages.Add);
                    messageObject.Category = "ModalListMessageListener";
                    MessageManager.Show(workItem, messageObject);
                    return;
                }
            }

            CleanupEmptyBanks();
            // acquiresPermit records whether this call takes the permit, so the finally block releases only
            // a permit acquired here; an existing permit is reused and kept. If acquiring fails,
            // nothing is validated or saved.
            bool acquiresPermit = AccessPermit == null;
            if (!acquiresPermit || AcquireAccessPermit(GetAccessKey()))
            {
                try
                {
                    OnBeforeSaving();
                    if (Validate())
                    {
                        SaveImpl(isNew, param);
                    }
                    else
                    {
                        HandleValidationFailed();
                    }
                }
                catch (Exception exc)
                {
                    // Concurrency is detected on the innermost exception, so a
                    // DBConcurrencyException wrapped in other exceptions is still recognized and
                    // handled by a reload. Any other exception is rethrown after the permit
                    // release and AfterSaving.
                    if (GetInnerException(exc) is DBConcurrencyException)
                    {
                        HandleDbConcurrencyException();
                    }
                    else
                    {
                        throw;
                    }
                }
                finally
                {
                    if (acquiresPermit)
                    {
                        ReleaseAccessPermit();
                    }

                    NotifyAfterSaving();
                }
            }
        }

        if (SddPlausiChecker != null)
        {
            SddPlausiChecker.Refresh();
        }
    }

    /// <summary>
    /// Requests branch pricing for the first valid class of business whose BranchenLoesungsId
    /// matches, looked up for the context's WjBegin and the item's Skr. First throws when nothing
    /// matches, and int.Parse throws for a non-numeric Skr. The WjBegin sent is the WjRange start
    /// of the item.
    /// </summary>
    private ServiceResultValueErrorContainerBase<bool> SendBranchenBepreisung(IAllgemeineMdtDaten allgMdtDaten)
    {
        IBranchenloesungsDatenPC bLLoesung = (from cl in GetClassOfBusinessExtender(allgMdtDaten).GetValidClassesOfBusiness(Context.WjBegin, allgMdtDaten.Skr)
                                              where cl != null && cl.BranchenLoesungsId == allgMdtDaten.BranchenLoesungsId.GetValueOrDefault()
                                              select cl).First();
        WjRange wjRange = new WjRange(Context, allgMdtDaten);
        return BranchenBepreisungService.Value.GetBranchenBepreisung(Context, new BranchenBepreisungParams
        {
            BranchenLoesungsId = allgMdtDaten.BranchenLoesungsId.GetValueOrDefault(),
            BranchenloesungsName = bLLoesung.BLName,
            Skr = int.Parse(allgMdtDaten.Skr),
            WjBegin = wjRange.WJBegin.ConvertDateTimeToJJJJMMTT()
        });
    }

    /// <summary>
    /// Uses the item's active class-of-business extender, or creates one for the current Context
    /// and adds it to the work item's Items.
    /// </summary>
    private ClassOfBusinessExtender GetClassOfBusinessExtender(IAllgemeineMdtDaten allgMdtDaten)
    {
        ClassOfBusinessExtender classOfBusinessExtender = ((IExtendable)allgMdtDaten).GetActiveExtenders<ClassOfBusinessExtender>().FirstOrDefault();
        if (classOfBusinessExtender == null)
        {
            classOfBusinessExtender = new ClassOfBusinessExtender(Context);
            ((WorkItem)workItem).Items.Add(classOfBusinessExtender);
        }

        return classOfBusinessExtender;
    }

    /// <summary>
    /// Removes extended bank rows without a BankverbID before saving. ToList takes a snapshot of
    /// the matches, so the list is not modified while it is being enumerated.
    /// </summary>
    private void CleanupEmptyBanks()
    {
        if (SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"] is IExtendedBankVerbindungRechnungswList { Count: > 0 } extendedBankRwList)
        {
            extendedBankRwList.Where((IExtendedBankVerbindungRechnungsw extendedBankVerbindungRechnungsw) => !extendedBankVerbindungRechnungsw.BankverbID.HasValue).ToList().ForEach(delegate (IExtendedBankVerbindungRechnungsw b)
            {
                extendedBankRwList.Remove(b);
            });
        }
    }

    /// <summary>
    /// After InitIrwDb, stamps the new context's ObId into AdressatId of the first AdressatIRW and
    /// AdressatIRWMdt items and of every Adresse and bank connection, so all of them refer to the
    /// same ObId.
    /// </summary>
    private void CheckObIds()
    {
        if (SddData.DataObjectLists["AdressatIRW"] is IAdressatIRWList { Count: > 0 } adressatIRWList)
        {
            adressatIRWList[0].AdressatId = innerContext.ObId;
        }

        if (SddData.DataObjectLists["AdressatIRWMdt"] is IAdressatIRWMdtList { Count: > 0 } adressatIRWMdtList)
        {
            adressatIRWMdtList[0].AdressatId = innerContext.ObId;
        }

        if (SddData.DataObjectLists["Adresse"] is IAdresseList { Count: > 0 } adresseList)
        {
            foreach (IAdresse adresse in adresseList)
            {
                adresse.AdressatId = innerContext.ObId;
            }
        }

        if (SddData.DataObjectLists["BankVerbindungRechnungsw"] is IBankVerbindungRechnungswList { Count: > 0 } bankVerbindungRechnungswList)
        {
            foreach (IBankVerbindungRechnungsw bankVerbindung in bankVerbindungRechnungswList)
            {
                bankVerbindung.AdressatId = innerContext.ObId;
            }
        }

        if (!(SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"] is IExtendedBankVerbindungRechnungswList { Count: > 0 } extendedBankVerbindungRechnungswList))
        {
            return;
        }

        foreach (IExtendedBankVerbindungRechnungsw extendedBankVerbindung in extendedBankVerbindungRechnungswList)
        {
            extendedBankVerbindung.AdressatId = innerContext.ObId;
        }
    }

    /// <summary>
    /// Picks the lock key from what changed on the first AllgemeineMdtDaten item. WjAnf, WjEnd or
    /// LaengeSachKtoNr need the exclusive lock, a JABearbForm change alone needs the
    /// GetrenntEroeffnen lock, and anything else the plain plugin lock. The first check wins when
    /// several fields changed, and at least one AllgemeineMdtDaten item must exist.
    /// </summary>
    private string GetAccessKey()
    {
        string accessKey = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginLock";
        if (HasChanged(SddData.DataObjectLists["AllgemeineMdtDaten"][0], "WjAnf") || HasChanged(SddData.DataObjectLists["AllgemeineMdtDaten"][0], "WjEnd") || HasChanged(SddData.DataObjectLists["AllgemeineMdtDaten"][0], "LaengeSachKtoNr"))
        {
            accessKey = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginExclusiveLock";
        }
        else if (HasChanged(SddData.DataObjectLists["AllgemeineMdtDaten"][0], "JABearbForm"))
        {
            accessKey = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginGetrenntEroeffnenLock";
        }

        return accessKey;
    }

    /// <summary>
    /// Consumes the one-shot suppression flag if a check has already reported the problem.
    /// Otherwise it shows message 88906, rejects all pending changes and reassigns the same set
    /// through null, so the change events and the clipboard reapplication run again for the
    /// rolled-back data.
    /// </summary>
    private void HandleValidationFailed()
    {
        if (supressValidationFailedMessage)
        {
            supressValidationFailedMessage = false;
            return;
        }

        MessageManager.Show(workItem, "88906");
        SddData.RejectChanges();
        DataObjectSet dataObjectSet = SddData;
        SddData = null;
        SddData = dataObjectSet;
    }

    /// <summary>
    /// Stores the data and forgets the deleted banks, since those deletions are now saved. It then
    /// syncs the service overview with any failure ignored, refreshes the transaction number,
    /// signals the save and reloads the set from the agent.
    /// </summary>
    private void SaveImpl(bool isNew, IMdtDatenServiceParams param)
    {
        MdtDatenServiceAgent.Put(Context, param);
        deletedBanks.Clear();
        try
        {
            ILeistungsUebersichtParams serviceParams = LeistungsUebersichtManager.GetServiceParams();
            serviceParams.UseCase = UseCase.SDDWizardLUE;
            LeistungsUebersichtManager.Sync(Context, serviceParams);
        }
        catch
        {
        }

        Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(Context);
        NotifySddDataSaved();
        SddData = MdtDatenServiceAgent.Get(Context).Value;
    }

    /// <summary>
    /// Shows message 90291, releases the agent's cached copy and reloads, which discards the local
    /// changes.
    /// </summary>
    private void HandleDbConcurrencyException()
    {
        MessageManager.Show(workItem, "90291");
        MdtDatenServiceAgent.ReleaseData(Context);
        SddData = MdtDatenServiceAgent.Get(Context).Value;
    }

    /// <summary>
    /// Follows InnerException down to the deepest exception, and returns the argument itself when
    /// it has none.
    /// </summary>
    private static Exception GetInnerException(Exception exc)
    {
        Exception ex = exc;
        while (ex.InnerException != null)
        {
            ex = ex.InnerException;
        }

        return ex;
    }

    /// <summary>
    /// True only outside the new-object wait, with a loaded set that has changes and at least one
    /// entry from WhichListsAreChanged.
    /// </summary>
    public bool IsDirty()
    {
        if (!waitingForNewObject && SddData != null && SddData.HasChanges())
        {
            return WhichListsAreChanged().Count > 0;
        }

        return false;
    }

    public void NotifyState(ValidationProgress progress)
    {
    }

    /// <summary>
    /// Chooses rule sets by validation key. The listed data keys get only the IRW set when no shell
    /// manager exists, otherwise Default plus SDD. The two type keys get SDD, a branch key rule
    /// picked by the year of WjBegin, FiscalYearValidationRuleSet on the first call only, and the
    /// bank account set when Skr is 14. Unknown keys get an empty list, and the result is null
    /// during the new-object wait or without a context.
    /// </summary>
    public IList<string> GetRuleSetsForTransientObject(object transientObject, string resolvedValidationKey)
    {
        if (resolvedValidationKey == null)
        {
            throw new ArgumentNullException("resolvedValidationKey");
        }

        if (waitingForNewObject || Context == null)
        {
            return null;
        }

        if (resolvedValidationKey.Equals("AllgemeineMdtDaten") || resolvedValidationKey.Equals("MdtDatenImBereich") || resolvedValidationKey.Equals("OposMandantendaten") || resolvedValidationKey.Equals("Zahlungstraeger") || resolvedValidationKey.Equals("Mahnbedingung") || resolvedValidationKey.Equals("Mahnzins") || resolvedValidationKey.Equals("Mahngebuehr") || resolvedValidationKey.Equals("ExtendedBankVerbindungRechnungsw") || resolvedValidationKey.Equals("MdtIndivFeldEinstellung") || resolvedValidationKey.Equals("ExtendedBankVerbindungRechnungsw"))
        {
            if (ShellManagerDigest == null)
            {
                return new List<string> { "Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IRW" };
            }

            return new List<string> { "Default", "Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SDD" };
        }

        if (resolvedValidationKey == "Torderel.Sdd.Contract.Core.MandantTyp" || resolvedValidationKey == "Torderel.Sdd.Contract.Core.UnternehmenTyp")
        {
            DateTime dateTime = Context.WjBegin.ConvertJJJJMMTTToDateTime();
            var list = new List<string> { "Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SDD" };
            // Years up to 2005 get no branch key rule, 2006 to 2008 the 2003 rule, and 2009 onward
            // the 2008 rule; 2007 adds NotEmptyRule2003.
            if (dateTime.Year > 2005)
            {
                list.Add((dateTime.Year < 2009) ? "SDD.Brachenschluessel.NotEmptyRule2003" : "SDD.Brachenschluessel.NotEmptyRule2008");
            }

            if (isFirstCall)
            {
                list.Add("FiscalYearValidationRuleSet");
                isFirstCall = false;
            }

            // innerContext.Skr is filled from the data in GetTransientDataForValidation, which the
            // host calls at the start of a run.
            if (innerContext.Skr == 14)
            {
                list.Add("SDDBankAccountValidationRuleSet");
            }

            return list;
        }

        return new List<string>();
    }

    /// <summary>
    /// Starts a validation run: it clears the cache and raises SddValidating even when nothing will
    /// be validated. It then copies Basiswaehrung, NationalesRecht, Skr and LaengeSachKtoNr of the
    /// first AllgemeineMdtDaten item into the context for the rule sets. It returns the cached
    /// MdtDatenNumZus item plus the data objects of the collections that apply to the installed
    /// derivate.
    /// </summary>
    public IList<TransientDataItemForValidation> GetTransientDataForValidation()
    {
        ErrorMessageCache.Clear();
        NotifySddValidating();
        List<TransientDataItemForValidation> list = [];
        if (waitingForNewObject || Context == null || SddData == null)
        {
            return list;
        }

        if (SddData.DataObjectLists["AllgemeineMdtDaten"] is IAllgemeineMdtDatenList allgemeineMdtDatenList && allgemeineMdtDatenList.Count > 0)
        {
            IAllgemeineMdtDaten allgemeineMdtDaten = allgemeineMdtDatenList[0];
            AllgemeineMdtDatenHotSpot allgemeineMdtDatenHotSpot = ((WorkItem)workItem).Services.Get<AllgemeineMdtDatenHotSpot>(true);
            allgemeineMdtDatenHotSpot.DoesSkrExistLocally(allgemeineMdtDaten);
            innerContext.Basiswaehrung = allgemeineMdtDaten.Basiswaehrung;
            innerContext.NationalesRecht = allgemeineMdtDaten.NationalesRecht;
            // Skr must be numeric here, or Convert.ToInt32 throws.
            innerContext.Skr = Convert.ToInt32(allgemeineMdtDaten.Skr, CultureInfo.InvariantCulture);
            innerContext.LaengeSachKtoNr = allgemeineMdtDaten.LaengeSachKtoNr;
        }

        if (numZus != null)
        {
            list.Add(new TransientDataItemForValidation(numZus, ValidateSubTypes.None.ToString()));
        }

        foreach (IDataObjectCollection collection in SddData.DataObjectLists)
        {
            // AllgemeineMdtDaten, ExtendedBankVerbindungRechnungsw and Mahnzins are always
            // validated. MdtDatenImBereich is skipped for derivates 21, 22, 23, 30 and 0 unless
            // the JAOeffentlBilanz component is installed, and OposMandantendaten is skipped for
            // derivate 50.
            if (collection.TypeName.Equals("AllgemeineMdtDaten") || ((InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Pro && InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Compact_Pro && InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Comfort_Pro && InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Einzelplatz_Pro && InstalledDerivate != DeConst10150Irwderivat.Unknown || EnvironmentService.IsComponentInstalled(EnvironmentConstants.Component.JAOeffentlBilanz)) && collection.TypeName.Equals("MdtDatenImBereich")) || (InstalledDerivate != DeConst10150Irwderivat.Anlag_Pro && collection.TypeName.Equals("OposMandantendaten")) || collection.TypeName.Equals("ExtendedBankVerbindungRechnungsw") || collection.TypeName.Equals("Mahnzins"))
            {
                list.AddRange(from DataObject obj in collection
                              select new TransientDataItemForValidation(obj, ValidateSubTypes.None.ToString()));
            }
        }

        return list;
    }

    /// <summary>
    /// Post-processes one object's messages in place. It removes the listed range and length
    /// messages, lifts out the nested collection of message 10069, sets severity by hardness and
    /// attaches the editor page key by data type. Each remaining message is cached and published,
    /// and the nested messages are appended at the end, so they skip this processing.
    /// </summary>
    public void ReviewValidationMessages(TransientDataItemForValidation validatedObject, object messageObjectCollection)
    {
        if (validatedObject == null)
        {
            throw new ArgumentNullException("validatedObject");
        }

        if (waitingForNewObject || !(messageObjectCollection is IMessageCollection { } messageCollection))
        {
            return;
        }

        IMessageCollection? nestedMessages = null;
        bool isTaxConsultingBusiness = IsTaxConsultingBusiness;
        for (int i = 0; i < messageCollection.Count; i++)
        {
            IMessageObject iMessageObject = messageCollection[i];

            // Each Remove is followed by i-- so that the next message, which now sits at index i,
            // is not skipped.
            if (iMessageObject.MessageId is "Torderel.Irw.ProjectInventory.10120.ValidateRange" or "Torderel.Irw.ProjectInventory.2126.ValidateRange" or "Torderel.Irw.ProjectInventory.16.ValidateRange" or "Torderel.Irw.ProjectInventory.2328.ValidateLength")
            {
                messageCollection.Remove(iMessageObject);
                i--;
                continue;
            }

            // If several 10069 messages occur, only the nested collection of the last one is kept.
            if (iMessageObject.MessageId == "10069")
            {
                iMessageObject.AdditionalData.TryGetValue("Result", out var value);
                nestedMessages = value as IMessageCollection;
                messageCollection.Remove(iMessageObject);
                i--;
                continue;
            }

            // Severity rules, which skip 90112: a missing severity becomes Error. For
            // AllgemeineMdtDaten and OposMandantendaten a message becomes a Warning unless either
            // hardness flag is set, in which case it becomes an Error. MdtDatenImBereich errors
            // become warnings unless Jahresabschluss validation is hard, and other data keeps its
            // severity.
            if (iMessageObject.MessageId != "90112")
            {
                if (iMessageObject.Severity == null)
                {
                    iMessageObject.Severity = "Error";
                }
                else if (validatedObject.Data is IAllgemeineMdtDaten || validatedObject.Data is IOposMandantendaten)
                {
                    iMessageObject.Severity = ((!ValidationTypeHardAllgemeineMdtDaten && !ValidationTypeHardJahresabschluss) ? "Warning" : "Error");
                }
                else if (!ValidationTypeHardJahresabschluss && validatedObject.Data is IMdtDatenImBereich && iMessageObject.Severity.Equals("Error"))
                {
                    iMessageObject.Severity = "Warning";
                }
            }

            // Maps the type of the validated object to an editor page key. AllgemeineMdtDaten
            // messages use the company page variant when IsTaxConsultingBusiness is false.
            switch (validatedObject.Data)
            {
                case IAllgemeineMdtDaten:
                    iMessageObject.AdditionalData.Add("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey", isTaxConsultingBusiness ? "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.AllgemeineMdtDaten" : "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.CompanyAllgemeinenMdtDaten");
                    {
                        // A Basiswaehrung result takes the text and identification of message
                        // 10529 and is always a warning, overriding the severity set above.
                        if (iMessageObject.Context is IValidationResult { ValidationItemName: "Basiswaehrung" })
                        {
                            IMessageObject messageObject = MessageManager.GetMessageObject("10529");
                            iMessageObject.Text = messageObject.Text;
                            iMessageObject.Severity = "Warning";
                            iMessageObject.Identification = messageObject.Identification;
                        }

                        break;
                    }
                case IMdtDatenImBereich:
                    switch (iMessageObject.MessageId)
                    {
                        // Message 10450 may be replaced by a message naming the section; the
                        // replacement is written back into the collection at the same index.
                        case "10450":
                            {
                                IMessageObject message = ReplaceZOTMessage(iMessageObject);
                                if (!ReferenceEquals(message, iMessageObject))
                                {
                                    messageCollection[i] = message;
                                    iMessageObject = message;
                                }

                                break;
                            }

                        // The 10121 range message gets the text of message 10469, formatted with
                        // the item's SSFP.
                        case "Torderel.Irw.ProjectInventory.10121.ValidateRange":
                            {
                                IMdtDatenImBereich mdtDatenImBereich = validatedObject.Data as IMdtDatenImBereich;
                                IMessageObject ssfpMessage = MessageManager.GetMessageObject("10469");
                                if (ssfpMessage != null)
                                {
                                    iMessageObject.Text = string.Format(CultureInfo.CurrentCulture, ssfpMessage.Text, mdtDatenImBereich!.SSFP);
                                }

                                break;
                            }
                    }

                    iMessageObject.AdditionalData.Add("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey", "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Jahresabschluss");
                    break;

                case IOposMandantendaten:
                case IZahlungstraeger:
                case IMahnbedingung:
                case IMahnzins:
                case IMahngebuehr:
                case IExtendedOposBankstaffel:
                    iMessageObject.AdditionalData.Add("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey", "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Opos");
                    break;

                default:
                    // Default case. MdtDatenNumZus messages whose identification starts with QS
                    // are dropped. The bank messages 10449, 10462, 10463 and 10528 get the account
                    // number, BLZ and bank name as text parameters and point to the bank account
                    // page.
                    if (validatedObject.Data is IMdtDatenNumZus && iMessageObject.Identification.StartsWith("QS", StringComparison.Ordinal))
                    {
                        messageCollection.Remove(iMessageObject);
                        i--;
                        continue;
                    }
                    else if (iMessageObject.MessageId == "10449" || iMessageObject.MessageId == "10462" || iMessageObject.MessageId == "10463" || iMessageObject.MessageId == "10528")
                    {
                        IExtendedBankVerbindungRechnungsw extendedBankVerbindungRechnungsw = validatedObject.Data as IExtendedBankVerbindungRechnungsw;
                        if (extendedBankVerbindungRechnungsw != null)
                        {
                            iMessageObject.SetTextParams(string.Format(CultureInfo.CurrentCulture, "Konto: {0} BLZ: {1} ({2})", extendedBankVerbindungRechnungsw.Bankkontonr, extendedBankVerbindungRechnungsw.BLZ, extendedBankVerbindungRechnungsw.BankBezeichnung));
                            iMessageObject.AdditionalData.Add("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey", "Torderel.Sdd.Ui.Editsite.CompanyPage@CompanyBankAccountPage");
                        }
                    }

                    break;
            }

            // Messages 90288 and 10466 always point to the company data page, replacing any key
            // set above, and take the context of NatRechtMessageObject when one is set.
            if (iMessageObject.MessageId == "90288" || iMessageObject.MessageId == "10466")
            {
                if (NatRechtMessageObject != null)
                {
                    iMessageObject.Context = NatRechtMessageObject.Context;
                }

                if (iMessageObject.AdditionalData.ContainsKey("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey"))
                {
                    iMessageObject.AdditionalData["Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey"] = "Torderel.Sdd.Ui.Editsite.CompanyPage@CompanyDataPage";
                }
                else
                {
                    iMessageObject.AdditionalData.Add("Torderel.Sdd.Ui.Edithost.DataQuality.RelatedPageKey", "Torderel.Sdd.Ui.Editsite.CompanyPage@CompanyDataPage");
                }
            }

            // The message is cached and published before the line breaks in its text are replaced
            // by spaces.
            ErrorMessageCache.Add(iMessageObject);
            NotifyValidationErrorMessage(iMessageObject);
            iMessageObject.Text = iMessageObject.Text.Replace('\n', ' ');
        }

        if (nestedMessages == null)
        {
            return;
        }

        foreach (IMessageObject item in nestedMessages)
        {
            messageCollection.Add(item);
        }
    }

    /// <summary>
    /// When the Bereich list holds more than one distinct BereichsID and the message came from an
    /// MdtDatenImBereich result, returns message 10470. It is filled with
    /// RechnungslegungszweckDisplayText of the matching Bereich and copies severity, context,
    /// related object and additional data. Otherwise the original message is returned, which the
    /// caller detects by reference.
    /// </summary>
    private IMessageObject ReplaceZOTMessage(IMessageObject message)
    {
        if (SddData != null && SddData.DataObjectLists["Bereich"] is IBereichList { } bereichList && bereichList.Distinct(new SectionIDComparer()).Count() > 1 && message.Context is IValidationResult validationResult)
        {
            IMdtDatenImBereich mdtDatenImBereich = validationResult.ParentItem as IMdtDatenImBereich;
            if (mdtDatenImBereich != null)
            {
                IBereich iBereich = bereichList.FirstOrDefault((IBereich s) => s.BereichsID == mdtDatenImBereich.BereichsID);
                if (iBereich != null)
                {
                    BereichToGridViewAdapter bereichToGridViewAdapter = new BereichToGridViewAdapter(ResourceDataManager, DataelementManager, iBereich, DateTime.MaxValue);
                    IMessageObject messageObject = MessageManager.GetMessageObject("10470");
                    messageObject.SetTextParams(bereichToGridViewAdapter.RechnungslegungszweckDisplayText);
                    messageObject.Severity = message.Severity;
                    messageObject.Context = message.Context;
                    messageObject.RelatedObject = message.RelatedObject;
                    foreach (KeyValuePair<string, object> additionalDatum in message.AdditionalData)
                    {
                        messageObject.AdditionalData.Add(additionalDatum);
                    }

                    return messageObject;
                }
            }
        }

        return message;
    }

    /// <summary>
    /// Compares a field's current value with its Original row version using object Equals, so
    /// DBNull against a value counts as a change. Rows without an Original version, such as newly
    /// added ones, report no change.
    /// </summary>
    public static bool HasChanged(IDataObject dataObject, string fieldName)
    {
        Guard.ArgumentNotNull(dataObject, "dataObject");
        Guard.ArgumentNotNull(fieldName, "fieldName");
        if (dataObject != null && dataObject.DataContainer.HasVersion(DataRowVersion.Original))
        {
            return !dataObject.DataContainer[fieldName].Equals(dataObject.DataContainer[fieldName, DataRowVersion.Original]);
        }

        return false;
    }

    private void NotifyBeforeSaving()
    {
        var beforeSaving = BeforeSaving;
        if (beforeSaving != null)
        {
            beforeSaving(this, EventArgs.Empty);
        }
    }

    private void NotifyAfterSaving()
    {
        var afterSaving = AfterSaving;
        if (afterSaving != null)
        {
            afterSaving(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// For Skr "14" only, derives LufBuchungsvariantePauschalierung from UStBesteuerungsart: 'I'
    /// and 'S' give 2 and 'K' gives 1. 'J', other letters and null leave it unchanged.
    /// OnBeforeSaving runs this before validation.
    /// </summary>
    private void CheckLufPauschalierung()
    {
        if (SddData.DataObjectLists["AllgemeineMdtDaten"] is not IAllgemeineMdtDatenList { Count: > 0 } allgemeineMdtDatenList || allgemeineMdtDatenList[0].Skr != "14")
        {
            return;
        }

        switch (allgemeineMdtDatenList[0].UStBesteuerungsart)
        {
            case 'J':
                break;
            case 'I':
            case 'S':
                allgemeineMdtDatenList[0].LufBuchungsvariantePauschalierung = DeConst11016Lufverbuchung.Nettoverbuchung;
                break;
            case 'K':
                {
                    allgemeineMdtDatenList[0].LufBuchungsvariantePauschalierung = DeConst11016Lufverbuchung.Bruttoverbuchung;
                    break;
                }
        }
    }

    /// <summary>
    /// Clears all event subscribers and cached references. The work item is set to null as well, so
    /// the lazy service properties can no longer resolve anything and the instance must not be used
    /// afterwards.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            AfterSddDataChange = null;
            BeforeSddDataChange = null;
            CompanyTypeAdjusted = null;
            DataQualityEntrySelected = null;
            SddDataChanged = null;
            SddValidating = null;
            ShowWaitCursor = null;
            StateChanged = null;
            ValidationErrorMessage = null;
            workItem = null;
            mdtDatenServiceAgent = null;
            shellManagerDigest = null;
            messageManager = null;
            contextService = null;
            environmentService = null;
            bearbeitungsstandService = null;
            sddSynchronisationService = null;
            leistungsUebersichtManager = null;
            accessManager = null;
            clipboardManager = null;
            configDbManager = null;
            dataAccessService = null;
            resourceDataManager = null;
            sddResourceDataHandler = null;
            sddPlausiChecker = null;
            irwTokenProvider = null;
            innerContext = null;
            sddData = null;
            customData = null;
            errorMessageCache = null;
            lastSelectedDataQualityEntry = null;
        }
    }

    /// <summary>
    /// Adjusts LufBuchungsvariantePauschalierung before publishing BeforeSaving, so subscribers and
    /// the following validation see the adjusted value.
    /// </summary>
    private void OnBeforeSaving()
    {
        if (SddData != null)
        {
            CheckLufPauschalierung();
        }

        NotifyBeforeSaving();
    }

    /// <summary>
    /// Runs after every context change. It removes the old plausibility checker from the work item
    /// unless the work item is terminated, re-derives the validation flags, drops the data set,
    /// builds a checker for the new context and hands the context to the token provider. A pending
    /// forced validation runs once the data can be loaded, and reading SddData here triggers that
    /// load.
    /// </summary>
    private void OnContextChanged()
    {
        if (workItem != null && ((WorkItem)workItem).Status != WorkItemStatus.Terminated && sddPlausiChecker != null)
        {
            ((WorkItem)workItem).Items.Remove(sddPlausiChecker);
            sddPlausiChecker = null;
        }

        if (Context != null)
        {
            InitializeContext();
            SddData = null;
            _ = SddPlausiChecker;
        }

        if (irwTokenProvider != null)
        {
            irwTokenProvider.CurrentContext = Context;
        }

        if (!validationPending)
        {
            return;
        }

        if (SddData != null)
        {
            validationPending = false;
            ShellManagerDigest.Validate();
        }
    }

    /// <summary>
    /// Year refresh from the service overview. Only a client whose first AllgemeineMdtDaten item is
    /// still new is rebuilt: new-object state, fresh context, FiscalYearValidationRuleSet enabled
    /// again and revalidation.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Arbeitsplatz.Leistungsuebersicht.RefreshYear")]
    public void OnLueYearRefreshed(object source, EventArgs e)
    {
        if (SddData == null)
        {
            return;
        }

        IAllgemeineMdtDatenList allgemeineMdtDatenList = SddData.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
        if (allgemeineMdtDatenList != null && allgemeineMdtDatenList.Count > 0 && ((IDataObject)allgemeineMdtDatenList[0]).IsNew)
        {
            isFirstCall = true;
            OnEdithostNewObject(source, e);
            Context = CreateContext();
            ShellManagerDigest.Validate();
        }
    }

    /// <summary>
    /// Clears the context and data set without running OnContextChanged, and blocks saving and
    /// validation until the host supplies year information.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/NewObjectCreated")]
    public void OnEdithostNewObject(object source, EventArgs e)
    {
        innerContext = null;
        SddData = null;
        waitingForNewObject = true;
    }

    /// <summary>
    /// Runs only when the user declines saving. New extended bank rows are removed with
    /// DeleteKamBank, rows with a changed FIBUKonto are reverted with UndoKamBank, and banks
    /// deleted in this session have their changes rejected and are undeleted through the service.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/SaveRequestUserDecision")]
    public void OnEditHostSaveRequestUserDecision(object source, DataEventArgs<MessageResult> e)
    {
        if (e == null)
        {
            throw new ArgumentNullException("e");
        }

        if (e.Data != MessageResult.No || SddData == null)
        {
            return;
        }

        IDataObjectCollection dataObjectCollection = SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"];
        if (dataObjectCollection == null)
        {
            return;
        }

        foreach (IDataObject item in dataObjectCollection)
        {
            IExtendedBankVerbindungRechnungsw extendedBankVerbindungRechnungsw = item as IExtendedBankVerbindungRechnungsw;
            if (item.IsNew)
            {
                BankenZusatzangabenRwWorkItem.DeleteKamBank(WorkItemManager, workItem, Context, extendedBankVerbindungRechnungsw);
            }
            else if (item.HasChanged && HasChanged(item, "FIBUKonto"))
            {
                BankenZusatzangabenRwWorkItem.UndoKamBank(WorkItemManager, workItem, Context, extendedBankVerbindungRechnungsw);
            }
        }

        foreach (ExtendedBankVerbindungRechnungsw deletedBank in deletedBanks)
        {
            ((MappedDataObjectBase)deletedBank).DataContainer.RejectChanges();
            MdtDatenServiceAgent.MdtDatenService.UndeleteKamBank(Context, deletedBank);
        }
    }

    /// <summary>
    /// Removes this manager's handlers from a disposed data set, including the disposal handler
    /// itself.
    /// </summary>
    private void OnDataSetDisposed(object sender, EventArgs e)
    {
        if (sender is DataSet dataSet)
        {
            dataSet.Tables.CollectionChanged -= OnDataChanged;
            dataSet.Disposed -= OnDataSetDisposed;
        }
    }

    /// <summary>
    /// Removes this manager's row and table handlers from a disposed table, including the disposal
    /// handler itself.
    /// </summary>
    private void OnDataTableDisposed(object sender, EventArgs e)
    {
        if (sender is DataTable dataTable)
        {
            dataTable.RowChanged -= OnDataChanged;
            dataTable.RowDeleted -= OnDataChanged;
            dataTable.TableNewRow -= OnDataChanged;
            dataTable.TableCleared -= OnDataChanged;
            dataTable.Disposed -= OnDataTableDisposed;
        }
    }

    /// <summary>
    /// Runs after a new set is assigned and does nothing for null. It updates the ZOT extenders and
    /// hooks change tracking, then fills ZOT assignments when the activation parameter is present
    /// for this context. Finally it raises SddDataChanged and AfterSddDataChange.
    /// </summary>
    private void OnSddDataChanged()
    {
        if (sddData == null)
        {
            return;
        }

        UpdateZOTExtenders();
        AttachDataChangedHandler();
        if (customData != null && customData.ContainsKey(SDDParameterHelper.CreateSDDParameterKey(Context, "AnnualFinacialStatementActivation")))
        {
            CheckMdtDatenImBereich();
        }

        NotifyDataContextChanged();
        var afterSddDataChange = AfterSddDataChange;
        if (afterSddDataChange != null)
        {
            afterSddDataChange(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Publishes BeforeSddDataChange while the old set is still in place, then unhooks its change
    /// tracking.
    /// </summary>
    private void OnBeforeSddDataChanged()
    {
        var beforeSddDataChange = BeforeSddDataChange;
        if (beforeSddDataChange != null)
        {
            beforeSddDataChange(this, EventArgs.Empty);
        }

        DetachDataChangedHandler();
    }

    /// <summary>
    /// Forwards every row or table change in the loaded set as StateChanged.
    /// </summary>
    private void OnDataChanged(object sender, EventArgs e)
    {
        var stateChanged = StateChanged;
        if (stateChanged != null)
        {
            stateChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Dispatches clipboard keys published by the editor to the matching update, on the UI thread.
    /// It is ignored without a context or loaded data.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/EdithostClipboardDataChanged", Thread = ThreadOption.UserInterface)]
    public void OnClipboardDataChanged(object source, ClipboardDataChangedEventArgs e)
    {
        if (e == null)
        {
            throw new ArgumentNullException("e");
        }

        if (Context == null || SddData == null)
        {
            return;
        }

        switch (e.Key)
        {
            case "Torderel.Sdd.Ui.Editsite.CurrentCompanyId":
                UpdateCompanyId();
                break;
            case "Torderel.Sdd.Ui.Editsite.CurrentCompanyTypeHistory":
                ValidateGesForm();
                break;
            case "Torderel.Sdd.Ui.Editsite.CurrentEconomicYearHistory":
                UpdateEconomicYearHistory();
                break;
            case "Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2003":
                UpdateCurrentCompanyBranchKey2003();
                break;
            case "Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2008":
                UpdateCurrentCompanyBranchKey2008();
                break;
            case "Torderel.Sdd.Ui.Editsite.CurrentNationalLawOfCompany":
                UpdateCurrentNationalLawOfCompany();
                break;
        }
    }

    /// <summary>
    /// Applies all clipboard-backed values in a fixed order after each load. It is skipped without
    /// a context.
    /// </summary>
    private void UpdateInterceptedSddData()
    {
        if (Context != null)
        {
            UpdateCompanyId();
            ValidateGesForm();
            UpdateEconomicYearHistory();
            UpdateCurrentCompanyBranchKey2003();
            UpdateCurrentCompanyBranchKey2008();
            UpdateCurrentNationalLawOfCompany();
        }
    }

    /// <summary>
    /// When changing is allowed and the value is non-empty, writes the clipboard national law into
    /// the first AllgemeineMdtDaten item and into the context. A UStBesteuerungsart of 'Z' is
    /// cleared unless the new value is "AT". Validation is triggered whenever the clipboard holds
    /// the key, even if nothing was written.
    /// </summary>
    private void UpdateCurrentNationalLawOfCompany()
    {
        if (ClipboardManager == null || !ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentNationalLawOfCompany", false))
        {
            return;
        }

        string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentNationalLawOfCompany", false);
        if (CanChangeNationalLaw && !string.IsNullOrEmpty(data))
        {
            if (SddData.DataObjectLists["AllgemeineMdtDaten"] is IAllgemeineMdtDatenList { Count: > 0 } allgemeineMdtDatenList)
            {
                allgemeineMdtDatenList[0].NationalesRecht = data;
                char? uStBesteuerungsart = allgemeineMdtDatenList[0].UStBesteuerungsart;
                if (uStBesteuerungsart == 'Z' && uStBesteuerungsart.HasValue && data != "AT")
                {
                    allgemeineMdtDatenList[0].UStBesteuerungsart = null;
                }
            }

            Context.NationalesRecht = data;
            ShouldSave = true;
        }

        ShellManagerDigest.Validate();
    }

    /// <summary>
    /// Clears BranchenschluesselWZ2008 when the history has no entry valid at the date of
    /// Context.WjEnd. ShouldSave is set whenever the key is on the clipboard.
    /// </summary>
    private void UpdateCurrentCompanyBranchKey2008()
    {
        if (ClipboardManager != null && ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2008", false))
        {
            string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2008", false);
            SddObject.HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel historyObjectForCurrentDate = TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection.GetFromXml(data).GetHistoryObjectForCurrentDate(Context.WjEnd.ConvertJJJJMMTTToDateTime());
            if (historyObjectForCurrentDate == null && SddData.DataObjectLists["AdressatIRWMdt"] is IAdressatIRWMdtList { Count: > 0 } adressatIRWMdtList)
            {
                adressatIRWMdtList[0].BranchenschluesselWZ2008 = null;
            }

            ShouldSave = true;
        }
    }

    /// <summary>
    /// Clears BranchenschluesselWZ when the history has no entry valid at the date of
    /// Context.WjEnd. ShouldSave is set whenever the key is on the clipboard.
    /// </summary>
    private void UpdateCurrentCompanyBranchKey2003()
    {
        if (ClipboardManager != null && ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2003", false))
        {
            string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentCompanyBranchKey2003", false);
            DateTime date = Context.WjEnd.ConvertJJJJMMTTToDateTime();
            SddObject.HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel historyObjectForCurrentDate = TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection.GetFromXml(data).GetHistoryObjectForCurrentDate(date);
            if (historyObjectForCurrentDate == null && SddData.DataObjectLists["AdressatIRWMdt"] is IAdressatIRWMdtList { Count: > 0 } adressatIRWMdtList)
            {
                adressatIRWMdtList[0].BranchenschluesselWZ = null;
            }

            ShouldSave = true;
        }
    }

    /// <summary>
    /// Runs only for a new first AllgemeineMdtDaten item. It takes the last history entry and, if
    /// its Wert has exactly 8 characters, splits it into two four-character parts parsed as shorts
    /// for WjAnf and WjEnd; "01011231" yields 101 and 1231. ShouldSave is set even when the entry
    /// cannot be used.
    /// </summary>
    private void UpdateEconomicYearHistory()
    {
        if (ClipboardManager != null && ClipboardManager.ContainsData<string>("Torderel.Sdd.Ui.Editsite.CurrentEconomicYearHistory", false) && SddData.DataObjectLists["AllgemeineMdtDaten"] is IAllgemeineMdtDatenList { Count: > 0 } allgemeineMdtDatenList && ((IDataObject)allgemeineMdtDatenList[0]).IsNew)
        {
            string data = ClipboardManager.GetData<string>("Torderel.Sdd.Ui.Editsite.CurrentEconomicYearHistory", false);
            TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr fromXml = TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr.GetFromXml(data);
            if (fromXml != null && fromXml.WirtschaftsjahrCollection != null && fromXml.WirtschaftsjahrCollection.Count > 0)
            {
                SddObject.HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr historieUnternehmenBetrieblicheDatenWirtschaftsjahr = null;
                if (fromXml.WirtschaftsjahrCollection.Count > 0)
                {
                    historieUnternehmenBetrieblicheDatenWirtschaftsjahr = fromXml.WirtschaftsjahrCollection[fromXml.WirtschaftsjahrCollection.Count - 1];
                }

                if (historieUnternehmenBetrieblicheDatenWirtschaftsjahr != null && !string.IsNullOrEmpty(historieUnternehmenBetrieblicheDatenWirtschaftsjahr.Wert) && historieUnternehmenBetrieblicheDatenWirtschaftsjahr.Wert!.Length == 8)
                {
                    short wjAnf = short.Parse(historieUnternehmenBetrieblicheDatenWirtschaftsjahr.Wert.Substring(0, 4), CultureInfo.InvariantCulture);
                    short wjEnd = short.Parse(historieUnternehmenBetrieblicheDatenWirtschaftsjahr.Wert.Substring(4, 4), CultureInfo.InvariantCulture);
                    allgemeineMdtDatenList[0].WjAnf = wjAnf;
                    allgemeineMdtDatenList[0].WjEnd = wjEnd;
                }

                ShouldSave = true;
            }
        }
    }

    /// <summary>
    /// While waiting for a new object, the first parameter change that carries year information
    /// ends the wait and builds the context.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/ObjectParameterChanged", Thread = ThreadOption.UserInterface)]
    public void OnObjectParametersChanged(object source, DataEventArgs<IDictionary<string, object>> e)
    {
        if (waitingForNewObject && ContainsYearInformation())
        {
            waitingForNewObject = false;
            Context = CreateContext();
        }
    }

    /// <summary>
    /// When the host's year data no longer matches the context, resets to new-object state,
    /// rebuilds the context, enables FiscalYearValidationRuleSet again and revalidates.
    /// CreateContext clears the waiting flag that OnEdithostNewObject set.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/ConnectionCompleted", Thread = ThreadOption.UserInterface)]
    public void OnConnectionCompleted(object source, EventArgs e)
    {
        if (HasYearInformationChanged())
        {
            isFirstCall = true;
            OnEdithostNewObject(source, e);
            Context = CreateContext();
            ShellManagerDigest.Validate();
        }
    }

    /// <summary>
    /// Runs on the publisher's thread, and the property setter raises DataQualityEntrySelected
    /// again.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.Edithost/DataQualityEntrySelected", Thread = ThreadOption.Publisher)]
    public virtual void OnDataQualityEntrySelected(object source, DataEventArgs<IMessageObject> e)
    {
        if (e == null)
        {
            throw new ArgumentNullException("e");
        }

        LastSelectedDataQualityEntry = e.Data;
    }

    /// <summary>
    /// Deletes every extended bank row whose SDDBankverbID equals the removed id. Rows with a
    /// positive FIBUKonto first go through DeleteKamBank. The rows are kept in deletedBanks so that
    /// a declined save can restore them, and ShouldSave is set only when a row matched.
    /// </summary>
    [EventSubscription("eventtopic://Torderel.Sdd.Ui.EditSite/BankAccountDeleted")]
    public void OnBankAccountDeleted(object source, DataEventArgs<Guid> e)
    {
        if (Context == null || SddData == null)
        {
            return;
        }

        IExtendedBankVerbindungRechnungswList extendedBankVerbindungRechnungswList = SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"] as IExtendedBankVerbindungRechnungswList;
        if (extendedBankVerbindungRechnungswList == null)
        {
            return;
        }

        List<ExtendedBankVerbindungRechnungsw> matchingBanks = (from item in extendedBankVerbindungRechnungswList.Where(delegate (IExtendedBankVerbindungRechnungsw item)
                                                        {
                                                            return item.SDDBankverbID == e.Data;
                                                        })
                                                       select (ExtendedBankVerbindungRechnungsw)item).ToList();
        foreach (ExtendedBankVerbindungRechnungsw item in matchingBanks)
        {
            ShouldSave = true;
            if (item.FIBUKonto.HasValue && item.FIBUKonto.Value > 0)
            {
                BankenZusatzangabenRwWorkItem.DeleteKamBank(WorkItemManager, workItem, Context, item);
            }

            ((DataObject)item).Delete();
        }

        deletedBanks.AddRange(matchingBanks);
    }

    /// <summary>
    /// Treats sections as equal when their BereichsID is equal, which lets ReplaceZOTMessage count
    /// distinct sections.
    /// </summary>
    private sealed class SectionIDComparer : IEqualityComparer<IBereich>
    {
        public bool Equals(IBereich x, IBereich y)
        {
            return x.BereichsID == y.BereichsID;
        }

        public int GetHashCode(IBereich obj)
        {
            return obj.BereichsID.GetHashCode();
        }
    }
}
