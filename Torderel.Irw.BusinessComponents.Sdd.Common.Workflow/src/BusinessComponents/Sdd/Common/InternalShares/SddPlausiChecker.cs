/*
 * Decides whether a client's fiscal-year begin or end may be moved and answers related questions
 * about the client's data for the workflow. The two CanChange methods gather message objects into
 * a collection that the caller shows, and they read most facts through lazily cached properties.
 * Services are taken from the injected WorkItem on first use and kept. Query results sit in
 * nullable fields until Refresh clears them, so callers should call Refresh after the database or
 * the Context's fiscal year changes. The Context given to the constructor is shared by every
 * query, and StapelForFestschreibungExists writes a transaction number into it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Messages;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Kost.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    /// <summary>
    ///   This object is responsible for performing plausi checks for the
    ///   SDD classes.
    /// </summary>
    public class SddPlausiChecker : ISddPlausiChecker
    {
        /// <summary>
        /// Fiscal-year and client context that every query reads; it is never replaced after
        /// construction.
        /// </summary>
        private readonly Context context;

        /// <summary>
        /// Service references are null until their property first fetches them from WorkItem; after
        /// that the same instance is reused.
        /// </summary>
        private AllgemeineMdtDatenHotSpot allgemeineMdtDatenHotSpot;
        private IBearbeitungsstandService bearbeitungsstandService;
        private IBeraterProgrammDatenService beraterProgrammDatenService;
        private IBuchungsstapelService buchungsstapelService;
        private IBusinessContext businessContext;
        private IBusinessContextService businessContextService;
        private IConnectFactoryManager connectFactoryManager;
        /// <summary>
        /// Nullable caches for query results: null means not read yet, and each property fills its
        /// field on first access.
        /// </summary>
        private bool? containsBelegKategorie14;
        private bool? containsBelegKategorie41;
        private bool? containsBelegKategorie46;
        private IContextService contextService;
        private IDataAccessService dataAccessService;
        private bool? existAccountBalancesInFiscalYear;
        private bool? existsIndividuelleKontenfunktionen;
        private bool? hasEnteredIrw;
        private DateTime? highestBookingDate;
        private int? highestFibuYear;
        private int? highestYear;
        private IInfodatenService infodatenService;
        private int? kSkr;
        private int? kSkl;
        private int? kPkl;
        private IKontoFunktionenService kontoFunktionenService;
        private IKostSystemCutService kostSystemCutService;
        private IMandantenInformationService mandantenInformationService;
        private IMessageManager messageManager;
        private short? nextYearSkl;
        private IPlugInManager plugInManager;
        private ISddDataManager sddDataManager;
        /// <summary>
        /// Client SKR numbers found for the year after the current fiscal year; it is built once
        /// and Refresh clears it.
        /// </summary>
        private List<int> skrNextYearList;
        private bool? stapelForFestschreibungExists;
        
        /// <summary>
        ///   Initializes an instance of this class.
        /// </summary>
        public SddPlausiChecker(Context context)
        {
            // Only the context is stored here; services need WorkItem, which is injected after
            // construction, so they are resolved later on demand.
            this.context = context;
        }

        /// <summary>
        ///   Global HotSpot service class for this workflow.
        /// </summary>
        private AllgemeineMdtDatenHotSpot AllgemeineMdtDatenHotSpot
        {
            get
            {
                // Resolved on first access and kept, so WorkItem must already be set when a
                // balance check first runs.
                return allgemeineMdtDatenHotSpot ?? (allgemeineMdtDatenHotSpot = WorkItem.Services.Get<AllgemeineMdtDatenHotSpot>(true));
            }
        }

        /// <summary>
        ///   IRW <see cref = "Context" />.
        /// </summary>
        public Context Context
        {
            get
            {
                return context;
            }
        }

        /// <summary>
        ///   Gets the business context.
        /// </summary>
        public IBusinessContext BusinessContext
        {
            get
            {
                // On the first call, the BusinessContextService getter runs its setter, which
                // already fills businessContext through OnBusinessContextChanged; the assignment
                // here then overwrites it with the result of the two-argument overload.
                return businessContext ?? (businessContext = BusinessContextService.GetBusinessContextFromContext(Context, true));
            }
        }

        /// <summary>
        ///   Work item providing the services.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        private IInfodatenService InfodatenService
        {
            get
            {
                // Same lazy pattern as the other service properties: fetched from WorkItem once,
                // then reused.
                return infodatenService ?? (infodatenService = WorkItem.Services.Get<IInfodatenService>(true));
            }
        }

        private IBuchungsstapelService BuchungsstapelService
        {
            get
            {
                return buchungsstapelService ?? (buchungsstapelService = WorkItem.Services.Get<IBuchungsstapelService>(true));
            }
        }

        private IKostSystemCutService KostSystemCutService
        {
            get
            {
                return kostSystemCutService ?? (kostSystemCutService = WorkItem.Services.Get<IKostSystemCutService>(true));
            }
        }

        private IConnectFactoryManager ConnectFactoryManager
        {
            get
            {
                return connectFactoryManager ?? (connectFactoryManager = WorkItem.Services.Get<IConnectFactoryManager>(true));
            }
        }

        private IMessageManager MessageManager
        {
            get
            {
                return messageManager ?? (messageManager = WorkItem.Services.Get<IMessageManager>(true));
            }
        }

        /// <summary>
        ///   Gets the context service.
        /// </summary>
        /// <value>
        ///   The context service.
        /// </value>
        private IContextService ContextService
        {
            get { return contextService ?? (contextService = WorkItem.Services.Get<IContextService>(true)); }
        }

        private IBusinessContextService BusinessContextService
        {
            get
            {
                // The service is stored through the setter, not the field, so the first fetch also
                // loads businessContext through OnBusinessContextChanged.
                if (businessContextService == null)
                {
                    BusinessContextService = WorkItem.Services.Get<IBusinessContextService>(true);
                }
                return businessContextService;
            }
            set
            {
                // Any assignment, including the lazy first fetch, reloads the business context for
                // the current Context.
                businessContextService = value;

                OnBusinessContextChanged();
            }
        }

        private IMandantenInformationService MandantenInformationService
        {
            get
            {
                return mandantenInformationService ?? (mandantenInformationService = WorkItem.Services.Get<IMandantenInformationService>(true));
            }
        }

        private IBearbeitungsstandService BearbeitungsstandService
        {
            get
            {
                return bearbeitungsstandService ?? (bearbeitungsstandService = WorkItem.Services.Get<IBearbeitungsstandService>(true));
            }
        }

        /// <summary>
        ///   IRW <see cref = "IDataAccessService" />.
        /// </summary>
        private IDataAccessService DataAccessService
        {
            get { return dataAccessService ?? (dataAccessService = WorkItem.Services.Get<IDataAccessService>(true)); }
        }

        private IBeraterProgrammDatenService BeraterProgrammDatenService
        {
            get
            {
                return beraterProgrammDatenService ?? (beraterProgrammDatenService = WorkItem.Services.Get<IBeraterProgrammDatenService>(true));
            }
        }

        private IKontoFunktionenService KontoFunktionenService
        {
            get
            {
                return kontoFunktionenService ?? (kontoFunktionenService = WorkItem.Services.Get<IKontoFunktionenService>(true));
            }
        }

        private IPlugInManager PlugInManager
        {
            get
            {
                return plugInManager ?? (plugInManager = WorkItem.Services.Get<IPlugInManager>(true));
            }
        }

        /// <summary>
        ///   Gets the SDD data manager.
        /// </summary>
        /// <value>The SDD data manager.</value>
        private ISddDataManager SddDataManager
        {
            // Unlike the other services this one is requested with false, and callers such as
            // CanChangeEndOfFiscalYear allow for a null result.
            get { return sddDataManager ?? (sddDataManager = WorkItem.Services.Get<ISddDataManager>(false)); }
        }

        /// <summary>
        ///   Resets all values which need to be refreshed from the database before usage.
        /// </summary>
        public void Refresh()
        {
            // Clears the cached query results so the next access reads them again; service
            // references and hasEnteredIrw keep their values.
            highestBookingDate = null;
            skrNextYearList = null;
            nextYearSkl = null;
            stapelForFestschreibungExists = null;
            existAccountBalancesInFiscalYear = null;
            existsIndividuelleKontenfunktionen = null;
            highestYear = null;
            highestFibuYear = null;
            kSkr = null;
            kSkl = null;
            kPkl = null;
            containsBelegKategorie14 = null;
            containsBelegKategorie41 = null;
            containsBelegKategorie46 = null;
            // Dropping the business context makes the next BusinessContext access rebuild it from
            // the current Context.
            businessContext = null;
        }

        /// <summary>
        ///   Check if the begin of fiscal year can be changed.
        /// </summary>
        /// <returns>
        ///   A collection of messages which should be displayed to the user.
        /// </returns>
        public IMessageCollection CanChangeBeginOfFiscalYear(DateTime newBeginOfFiscalYear)
        {
            // The checks below are independent and each adds its own message, so several warnings
            // can be returned together; an empty collection means nothing objects to the change.
            IMessageCollection messageCollection = MessageManager.CreateMessageCollection();

            if (ContextService.ExistsBmjVJ(Context))
            {
                messageCollection.Add(MessageManager.GetMessageObject("10459"));
            }
            // Cached result, so it reflects the state at first read until Refresh is called.
            if (ExistAccountBalancesInFiscalYear)
            {
                messageCollection.Add(MessageManager.GetMessageObject("10460"));
            }
            if (BusinessContext.IsKostInstalled && BusinessContext.IsKostWJ)
            {
                messageCollection.Add(MessageManager.GetMessageObject("10461"));
            }
            // The Anlag check runs only when that component is installed and has a fiscal year for
            // this client.
            if (BusinessContext.IsAnlagInstalled && BusinessContext.IsAnlagWJ)
            {
                IMandantenDatenBusiness mandantenDatenBusiness = this.MandantenInformationService.GetMandantenDatenBusinessObject(Context);
                // A missing business object is treated the same as a refused change, so message
                // 88910 is added in both cases.
                if (mandantenDatenBusiness == null || !mandantenDatenBusiness.CheckCanChangeWjBegin(Context, newBeginOfFiscalYear))
                {
                    messageCollection.Add(MessageManager.GetMessageObject("88910"));
                }
            }

            return messageCollection;
        }

        /// <summary>
        /// Loads and activates the Anlag plug-in only if it is not yet in the plug-in list, so
        /// repeated calls do nothing.
        /// </summary>
        private void EnsureAnlagPluginLoaded()
        {
            if (!this.PlugInManager.PlugIns.Contains("Torderel.Irw.ApplicationComponents.Anlag"))
            {
                this.PlugInManager.LoadPlugIn("Torderel.Irw.ApplicationComponents.Anlag");
                // Activation follows loading so the newly loaded plug-in is usable before the
                // Anlag message below is shown.
                this.PlugInManager.ActivatePlugIns();
            }
        }

        /// <summary>
        ///   Check if the end of fiscal year can be changed.
        /// </summary>
        /// <returns>
        ///   A collection of messages which should be displayed to the user.
        /// </returns>
        public IMessageCollection CanChangeEndOfFiscalYear(IAllgemeineMdtDaten allgemeineMdtDaten, DateTime newEndOfFiscalYear)
        {
            // Checks run in stages, and each later stage only runs when no message has been
            // collected so far.
            IMessageCollection messageCollection = MessageManager.CreateMessageCollection();

            // The end can only be moved in the highest fiscal year; any other year yields message
            // 05120 alone.
            if (IsHighestYear)
            {
                // Balances are looked for from the day after the new end, e.g. a new end of 30
                // June 2023 checks from 1 July 2023, so any balance in the cut-off period blocks
                // the change.
                if (ExistAccountBalances(allgemeineMdtDaten, newEndOfFiscalYear.AddDays(1)))
                {
                    IMessageObject messageObject = MessageManager.GetMessageObject("05094");
                    // Raised to Error severity so callers can tell this message apart from the
                    // warnings in CanChangeBeginOfFiscalYear.
                    messageObject.Severity = "Error";
                    messageCollection.Add(messageObject);
                }
                // The Anlag and Kost checks are skipped once the balance error exists.
                if (messageCollection.Count == 0)
                {
                    if (BusinessContext.IsAnlagInstalled && BusinessContext.IsAnlagWJ)
                    {
                        // The connect-factory object is disposed by the using block; MdtFreigeben
                        // in finally also runs when the plausibility check throws.
                        using (IConnectFactoryBusinessObject connectFactoryBusinessObject = ConnectFactoryManager.CreateBusinessObject(Context))
                        {
                            try
                            {
                                // The year-transfer object is set up as a short year ending on the
                                // proposed date before its plausibility check is asked.
                                connectFactoryBusinessObject.Jahresuebernahme.WjEndNeuAltesWj = newEndOfFiscalYear;
                                connectFactoryBusinessObject.Jahresuebernahme.RumpfWj = true;

                                // Only FEHLER and WARN_ABBRUCH add anything; every other result
                                // lets the change pass this stage.
                                switch (connectFactoryBusinessObject.Jahresuebernahme.PlausiJueBenutzerRumpf())
                                {
                                    case eAnlagResultPlausiJueDurch.FEHLER:
                                        messageCollection.Add(MessageManager.GetMessageObject("88910"));
                                        break;
                                    case eAnlagResultPlausiJueDurch.WARN_ABBRUCH:
                                        // The plug-in is loaded before Show, because the message
                                        // key used next is an Anlag one.
                                        EnsureAnlagPluginLoaded();

                                        // The user is asked to confirm with the new end date; any
                                        // answer without Yes blocks the change with message 88910.
                                        if (!MessageManager.Show("Torderel.Irw.Application.Anlag.GlobalShares.23800", newEndOfFiscalYear.ToShortDateString()).Contains(MessageResult.Yes))
                                        {
                                            messageCollection.Add(MessageManager.GetMessageObject("88910"));
                                        }
                                        break;
                                }
                            }
                            finally
                            {
                                // Runs on every path out of the try block, so the client is always
                                // released after the Anlag check.
                                connectFactoryBusinessObject.MdtFreigeben();
                            }
                        }
                    }
                    // A null SddDataManager counts as hard validation, so Kost is still checked
                    // when no data manager is registered.
                    if (messageCollection.Count == 0 
                        && BusinessContext.IsKostInstalled 
                        && BusinessContext.IsKostWJ
                        && (SddDataManager == null || SddDataManager.ValidationTypeHardAllgemeineMdtDaten))
                    {
                        // Kost has to be checked in every case if it is configured
                        var result = KostSystemCutService.CanChangeEndOfFiscalYear(Context, newEndOfFiscalYear);
                        // Kost messages are copied across unchanged, keeping the severity the Kost
                        // service gave them.
                        foreach (IMessageObject messageObject in result)
                        {
                            messageCollection.Add(messageObject);
                        }
                    }
                }
            }
            else
            {
                // Not the highest year: only this message is returned and no other check runs.
                messageCollection.Add(MessageManager.GetMessageObject("05120"));
            }

            return messageCollection;
        }

        /// <summary>
        ///   Checks if the given SKR exists in the year + 1
        /// </summary>
        /// <param name="skr">The SKR.</param>
        public bool CheckExistsSkrInNextYear(string skr)
        {
            // Text that does not parse, or parses to a negative number, returns false without any
            // database read.
            int skrInt;
            if (Int32.TryParse(skr, NumberStyles.Any, CultureInfo.InvariantCulture, out skrInt) && skrInt > -1)
            {
                // The list is read once and kept until Refresh clears it, so later calls only do
                // the Contains lookup.
                if (skrNextYearList == null)
                {
                    skrNextYearList = new List<int>();
                    // Reads only the calendar year after the fiscal-year begin, e.g. a begin in
                    // 2023 reads 2024, because JahrBis is set equal to JahrVon below.
                    var parms = new ContextServiceSKIReadParams
                                    {
                                        Skr = true,
                                        JahrVon = Context.CalendarYearOfWjBegin + 1
                                    };
                    parms.JahrBis = parms.JahrVon;
                    foreach (IVerwaltS verwaltS in ContextService.ReadVerwaltSList(Context.DatabaseInfo, parms).Value)
                    {
                        // Numbers are stored as int so a string such as "03" matches an SKR of 3
                        // in the Contains check.
                        skrNextYearList.Add(Convert.ToInt32(verwaltS.Nr));
                    }
                }
                return skrNextYearList.Contains(skrInt);
            }
            return false;
        }

        /// <summary>
        ///   Check if  the MDT-SKR is equals to the Kanzlei-SKR
        /// </summary>
        public bool IsMandantSkrEqualToKanzleiSkr()
        {
            // Each failure case below returns false, so false means either unequal or not
            // determinable.
            if (Context == null || SddDataManager == null)
            {
                return false;
            }
            // Get data object list
            var allgemeineMdtDatenList = SddDataManager.SddData.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
            if (allgemeineMdtDatenList == null || allgemeineMdtDatenList.Count == 0)
            {
                return false;
            }

            int value;
            int? kanzlei = GetKanzleiSkr();
            // Only the first client data entry is compared; an office SKR that cannot be read or a
            // client SKR that does not parse gives false.
            return kanzlei.HasValue && Int32.TryParse(allgemeineMdtDatenList[0].Skr, NumberStyles.Number, CultureInfo.InvariantCulture, out value) && kanzlei.Value == value;
        }

        public int? GetKanzleiSkr()
        {
            // Cached after a successful parse; when the office context or data is missing or the
            // parse fails, null is returned and the next call queries again.
            if (!kSkr.HasValue)
            {
                var parameter = ContextService.CreateContextKanzlei(Context);
                if (parameter == null)
                {
                    return null;
                }
                IBeraterProgrammDatenList list = BeraterProgrammDatenService.Get(parameter).Value;
                if (list == null || list.Count == 0)
                {
                    return null;
                }
                int value;
                // BasisSKR is text, so it is parsed with invariant culture; on failure kSkr stays
                // null.
                if (Int32.TryParse(list[0].BasisSKR, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    kSkr = value;
                }
            }
            return kSkr;
        }

        public int GetKanzleiSkl()
        {
            // Office data is read on every call until a value is found, since the fallback below
            // is not stored.
            if (!kSkl.HasValue)
            {
                Context parameter = ContextService.CreateContextKanzlei(Context);
                if (parameter != null)
                {
                    IBeraterProgrammDatenList list = BeraterProgrammDatenService.Get(parameter).Value;
                    if (list != null && list.Count > 0)
                    {
                        kSkl = list[0].LaengeSachKtoNr;
                    }
                }
            }
            // Falls back to 4 when no office data exists, without caching that default.
            return kSkl ?? 4;
        }

        public int GetKanzleiPkl()
        {
            // Reads the same office record as GetKanzleiSkl but keeps its own cache field.
            if (!kPkl.HasValue)
            {
                Context parameter = ContextService.CreateContextKanzlei(Context);
                if (parameter != null)
                {
                    IBeraterProgrammDatenList list = BeraterProgrammDatenService.Get(parameter).Value;
                    if (list != null && list.Count > 0)
                    {
                        kPkl = list[0].LaengePersKtoNr;
                    }
                }
            }
            // The ?? binds looser than +, so the fallback is SKL + 1: with no stored value and an
            // SKL of 6 this returns 7, or 5 when the SKL falls back to 4.
            return kPkl ?? GetKanzleiSkl() + 1;
        }

        /// <summary>
        ///   Check if there are account balances
        /// </summary>
        public bool ExistAccountBalances(IAllgemeineMdtDaten allgemeineMdtDaten, DateTime fromDate)
        {
            // Not cached, unlike ExistAccountBalancesInFiscalYear, because the start date varies
            // with each call.
            return this.AllgemeineMdtDatenHotSpot.ExistsAccountBalances(allgemeineMdtDaten, fromDate);
        }

        private bool ExistsBelegkategorie14
        {
            get
            {
                // The query runs on a cloned context so the transaction number set below does not
                // change the shared Context.
                if (!containsBelegKategorie14.HasValue)
                {
                    BuchungsstapelReadParams buchungsstapelReadParams =
                        CreateBuchungsstapelReadParams(RunningModeAuswConstants.Selectable, DeConst10031Stapeltyp.Vorlaeufige_Belege);
                    var tempContext = Context.Clone() as Context;
                    if (tempContext != null)
                    {
                        tempContext.TemporalDataVersion.TransactionNumber = DataAccessService.GetTransactionNumber(Context);
                        containsBelegKategorie14 = BuchungsstapelService.ExistsBuchungsstapelAuswahlList(tempContext, buchungsstapelReadParams).Value;
                    }
                }
                // If the clone is not a Context, the field stays null and true is returned, so
                // such batches are assumed to exist and the query is tried again next time.
                return containsBelegKategorie14 ?? true;
            }
        }

        private bool ExistsBelegkategorie41
        {
            get
            {
                // Same pattern as category 14, but in Ahk mode and using the Ahk batch list's
                // count.
                if (!containsBelegKategorie41.HasValue)
                {
                    BuchungsstapelReadParams buchungsstapelReadParams =
                        CreateBuchungsstapelReadParams(RunningModeAuswConstants.Ahk, DeConst10031Stapeltyp.Vorlaeufige_AhkDashWerte);
                    var tempContext = Context.Clone() as Context;
                    if (tempContext != null)
                    {
                        tempContext.TemporalDataVersion.TransactionNumber = DataAccessService.GetTransactionNumber(Context);
                        containsBelegKategorie41 = BuchungsstapelService.GetAhkStapelList(tempContext, buchungsstapelReadParams).Value.Count > 0;
                    }
                }
                // Falls back to true when the query could not be made, as for category 14.
                return containsBelegKategorie41 ?? true;
            }
        }

        private bool ExistsBelegkategorie46
        {
            get
            {
                // Same pattern, reading the Nabu batch list in Ahk mode for category 46.
                if (!containsBelegKategorie46.HasValue)
                {
                    BuchungsstapelReadParams buchungsstapelReadParams =
                        CreateBuchungsstapelReadParams(RunningModeAuswConstants.Ahk, DeConst10031Stapeltyp.Vorlaeufige_Naturalbewegungen);
                    var tempContext = Context.Clone() as Context;
                    if (tempContext != null)
                    {
                        tempContext.TemporalDataVersion.TransactionNumber = DataAccessService.GetTransactionNumber(Context);
                        containsBelegKategorie46 = BuchungsstapelService.GetNabuStapelList(tempContext, buchungsstapelReadParams).Value.Count > 0;
                    }
                }
                // Falls back to true when the query could not be made, as for category 14.
                return containsBelegKategorie46 ?? true;
            }
        }

        /// <summary>
        ///   Returns the highest year with BMJ.
        /// </summary>
        public int HighestYear
        {
            get
            {
                // Context.WjBegin is a JJJJMMTT integer, so taking the maximum compares dates:
                // 20240101 beats 20230101.
                if (!highestYear.HasValue)
                {
                    IVerwaltIList bmjList = ContextService.ReadBmjList(Context.DatabaseInfo,
                                                                       new ContextServiceBmjReadParams(Context.Consult, Context.Client, null));
                    // Starting from the current begin means the result is never lower than the
                    // selected year, even when the list is empty.
                    highestYear = Context.WjBegin;
                    foreach (IVerwaltI verwaltI in bmjList)
                    {
                        highestYear = Math.Max(highestYear.Value, verwaltI.WjBeg);
                    }
                }
                return highestYear.Value;
            }
        }

        /// <summary>
        ///   Returns the highest fibu year with BMJ.
        /// </summary>
        public int HighestFibuYear
        {
            get
            {
                // Only entries with FibuWJ > 0 count, and there is no seed value, so no such entry
                // leaves the field null and the query runs again on the next access.
                if (!highestFibuYear.HasValue)
                {
                    IVerwaltIList bmjList = ContextService.ReadBmjList(Context.DatabaseInfo,
                                                                       new ContextServiceBmjReadParams(Context.Consult, Context.Client, null));

                    foreach (IVerwaltI verwaltI in bmjList.Where(verwaltI => verwaltI.FibuWJ > 0))
                    {
                        highestFibuYear = highestFibuYear.HasValue ? Math.Max(highestFibuYear.Value, verwaltI.WjBeg) : verwaltI.WjBeg;
                    }
                }
                // int.MinValue never equals a real begin date, so IsHighestFibuYear is false when
                // no fibu year exists.
                return highestFibuYear.HasValue ? highestFibuYear.Value : int.MinValue;
            }
        }

        /// <summary>
        ///   Returns whether  the selected fiscal year is the highest.
        /// </summary>
        public bool IsHighestYear
        {
            get
            {
                // Compares JJJJMMTT begin dates, so a later year with a different begin day still
                // makes this false.
                return Context.WjBegin == HighestYear;
            }
        }

        /// <summary>
        ///   Returns whether fibu fiscal year is already highest possible year.
        /// </summary>
        public bool IsHighestFibuYear
        {
            get
            {
                return Context.WjBegin == HighestFibuYear;
            }
        }

        /// <summary>
        ///   Returns the highest booking date of fibu data if any exists.
        /// </summary>
        public DateTime HighestBookingDate
        {
            get
            {
                // Both settings widen the query to all areas and to closing entries before the
                // highest booked date is asked for.
                if (!highestBookingDate.HasValue)
                {
                    InfodatenParams infodatenParams = new InfodatenParams();
                    infodatenParams.AlleBereiche = true;
                    infodatenParams.MitAbschlussbuchungen = true;
                    highestBookingDate = InfodatenService.GetHoechstesDatumGebuchtBis(Context, infodatenParams).Value;
                }
                return highestBookingDate.Value;
            }
        }

        /// <summary>
        ///   Returns the NextYearSkl controller value for next year, if any
        /// </summary>
        public short? NextYearSkl
        {
            get
            {
                // Only looked up when a later year exists; in the highest year this returns
                // whatever is cached, normally null.
                if (!IsHighestYear && !nextYearSkl.HasValue)
                {
                    IVerwaltIList bmjList = ContextService.ReadBmjList(Context.DatabaseInfo,
                                                                       new ContextServiceBmjReadParams(Context.Consult, Context.Client, DateTimeHelper.AddDaysToJJJJMMTT(Context.WjEnd, 1)));
                    // An empty list leaves the field null, so the lookup is repeated on the next
                    // access.
                    if (bmjList.Count > 0)
                    {
                        nextYearSkl = bmjList[0].LaengeSachKtoNr;
                    }
                }
                return nextYearSkl;
            }
        }

        /// <summary>
        ///   Returns true if at least one beginning or ending buchungsstapel exists without transfer
        ///   data (not festgeschrieben).
        /// </summary>
        public bool StapelForFestschreibungExists
        {
            get
            {
                // Recomputed on every access: the field is reset to false first, so the cached
                // value is never reused.
                stapelForFestschreibungExists = false;

                // This writes the transaction number into the shared Context itself, not a clone,
                // so later queries using Context see it too.
                Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetTransactionNumber(context.DatabaseInfo, context.MdtId);

                var buchungsstapelReadParams = new BuchungsstapelReadParams
                                                   {
                                                       DatumVon = DateTimeHelper.ConvertJJJJMMTTToDateTime(Context.WjBegin)
                                                   };
                buchungsstapelReadParams.StapelKategorie.Add((int)eStapelkategorie.FIBU);
                ServiceResultValueBase<IBuchungsstapelViewList> result =
                    BuchungsstapelService.GetBuchungsstapelAuswahlList(Context,
                                                                       buchungsstapelReadParams);

                // A batch counts only if it is not a balance-sheet correction and has
                // Festschreibenummer 0, i.e. no number assigned yet.
                if (result.Value.Any(buchungsstapelView => buchungsstapelView.Unterkategorie != (short) eBuchungstypKategorie.BILANZKORREKTUR && buchungsstapelView.Festschreibenummer == 0))
                {
                    stapelForFestschreibungExists = true;
                }
                return stapelForFestschreibungExists.Value;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether exist segregate stapel in data.
        /// </summary>
        /// <value>
        ///   <c>true</c> if exists segregate stapel; otherwise, <c>false</c>.
        /// </value>
        public bool ExistsGetrennteStapel
        {
            get
            {
                // && binds tighter than ||, and evaluation stops at the first true: category 41 is
                // queried only when 14 is absent, and 46 only when Naturalbuchfuehrung is used.
                return ExistsBelegkategorie14 ||
                       ExistsBelegkategorie41 ||
                       BusinessContext.NutzungNaturalbuchfuehrung && ExistsBelegkategorie46;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether exist account balances in fiscal year.
        /// </summary>
        /// <value>
        ///   <c>true</c> if exist account balances in fiscal year; otherwise, <c>false</c>.
        /// </value>
        public bool ExistAccountBalancesInFiscalYear
        {
            get
            {
                if (!existAccountBalancesInFiscalYear.HasValue)
                {
                    // Cached until Refresh, unlike ExistAccountBalances, which queries on every
                    // call.
                    existAccountBalancesInFiscalYear = this.AllgemeineMdtDatenHotSpot.ExistsAccountBalancesFromWJBeginn(Context);
                }
                return existAccountBalancesInFiscalYear.Value;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether exists individuelle kontenfunktionen.
        /// </summary>
        /// <value>
        ///   <c>true</c> if exists individuelle kontenfunktionen; otherwise, <c>false</c>.
        /// </value>
        public bool ExistsIndividuelleKontenfunktionen
        {
            get
            {
                if (!existsIndividuelleKontenfunktionen.HasValue)
                {
                    // Both office and standard statuses are switched off, so only client-specific
                    // account functions are counted.
                    var parameter = new KontoFunktionenParams();
                    parameter.SKIStatus.Kanzlei = false;
                    parameter.SKIStatus.Standard = false;
                    existsIndividuelleKontenfunktionen = KontoFunktionenService.Exists(Context, parameter).Value;
                }
                return existsIndividuelleKontenfunktionen.Value;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether this instance has entered IRW.
        /// </summary>
        /// <value><c>true</c> if this instance has entered IRW; otherwise, <c>false</c>.</value>
        public bool HasEnteredIrw
        {
            get
            {
                if (!hasEnteredIrw.HasValue)
                {
                    // Read once and not cleared by Refresh, so a flag change after the first read
                    // is not seen by this instance.
                    IBearbeitungsstandList list = BearbeitungsstandService.Get(Context).Value;
                    // Only bit 0 of MandantBereitsGeoeffnet is tested: 3 gives true, 2 gives
                    // false; a missing or empty list also gives false.
                    hasEnteredIrw = list != null && list.Count > 0 && (list[0].MandantBereitsGeoeffnet & 1) == 1;
                }
                return hasEnteredIrw.Value;
            }
        }

        private static BuchungsstapelFilterParams CreateBuchungsstapelFilterParams(RunningModeAuswConstants runningMode)
        {
            // Every batch query built here is limited to fibu booking type in filter mode; only
            // the running mode varies.
            return new BuchungsstapelFilterParams
                       {
                           BuchungsTyp = Buchungstyp.Fibu,
                           FilterMode = FilterModeConstants.Filter,
                           RunningMode = runningMode
                       };
        }

        private BuchungsstapelReadParams CreateBuchungsstapelReadParams(RunningModeAuswConstants runningMode, short stapelTyp)
        {
            // The service fills the read parameters from the Context and filter first.
            BuchungsstapelReadParams buchungsstapelReadParams =
                BuchungsstapelService.CreateReadParams(Context, CreateBuchungsstapelFilterParams(runningMode));
            // The service's default categories are replaced, so the query covers exactly the one
            // requested batch type.
            buchungsstapelReadParams.StapelKategorie.Clear();
            buchungsstapelReadParams.StapelKategorie.Add(stapelTyp);

            return buchungsstapelReadParams;
        }

        private void OnBusinessContextChanged()
        {
            // Uses the one-argument overload; the BusinessContext getter may later overwrite this
            // with the two-argument overload's result.
            businessContext = BusinessContextService.GetBusinessContextFromContext(Context);
        }
    }
}
