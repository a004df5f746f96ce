/*
 * Keeps per-client, per-fiscal-year lookup data for booking entry in memory, so repeated checks on
 * accounts and business partners avoid new reads. Nearly every public lookup first runs
 * PrepareCache. That method empties everything when the context's MdtId or WjId differs from the
 * cached one, reloads any missing open-item, foreign-currency, currency-difference and personal
 * account lists, then applies the refresh notices gathered in Refreshinfo and resets it. Business
 * partners are read one at a time on a miss, or in batches for the accounts found in a transfer
 * batch. Batch info, queued validation results and collective-payment data live in their own
 * dictionaries. Public methods catch and trace exceptions, so a failure shows up as a result whose
 * Value was not set.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Business;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    [Service(typeof (IBuchenDataCachingService), AddOnDemand = true)]
    public class BuchenDataCachingService : ServiceBase, IBuchenDataCachingService
    {
        // ist notwendig sobald Datenbankinhalte durch andere Teile von Business.KMP geändert werden
        private RefreshInfo refreshinfo = new RefreshInfo();

        #region Attributen

        /// <summary>
        /// Clone of the context that the cached data belongs to. Only MdtId and WjId are compared,
        /// so a change in any other context value keeps the cache.
        /// </summary>
        private Context cachedContext;
        /// <summary>
        /// Personal account ranges as merged by InitPersonenkonten. An empty list is read as not
        /// loaded and makes every PrepareCache try to load it again.
        /// </summary>
        private IList<KontoBereich> persKonten = new List<KontoBereich>();
        /// <summary>
        /// Business partners by account number. A key with a null value is a placeholder from
        /// AddIfNewPersonenkonto: it counts as cached, so IsGpNotInCache returns false for it and
        /// GetGeschaeftspartner returns null without another read.
        /// </summary>
        private Dictionary<int, IExtendedGeschaeftspartnerFuerBuchen> gpCache =
            new Dictionary<int, IExtendedGeschaeftspartnerFuerBuchen>();
        /// <summary>
        /// Batch info by batch identifier. Batches not found in the database are not stored, so
        /// each request for them reads again.
        /// </summary>
        private Dictionary<int, StapelInfo> stapelCache = new Dictionary<int, StapelInfo>();
        /// <summary>
        /// Per batch identifier, a first-in first-out queue of copied validation result
        /// collections. GetErrorContainer takes them out in the order CacheErrorContainer put them
        /// in.
        /// </summary>
        private Dictionary<int, Queue<IValidationResultCollection>> errContainerCache =
            new Dictionary<int, Queue<IValidationResultCollection>>();
        // für IMdtDatenService
        private IAllgemeineMdtDaten allgMdtDaten = null;
        /// <summary>
        /// Client data for collective payments, kept apart from allgMdtDaten and reset only by
        /// ClearSammelzahlungCache.
        /// </summary>
        private IAllgemeineMdtDaten sammelzahlungMandantendaten;
        // für Opos
        private bool oposMdtDatenCached = false;
        /// <summary>
        /// Together with oposMdtDatenCached, this separates "not read" from "read, nothing found".
        /// After a read the flag is true even when this field stays null, so an empty result is not
        /// read again until Clear or an SddKern or Opos refresh notice resets both.
        /// </summary>
        private IOposMandantendaten oposMdtDaten = null;
        /// <summary>
        /// Null means not loaded. PrepareCache reloads this list and fremdwKonten together when
        /// either one is null.
        /// </summary>
        private IList<int> oposSachkonten = null;
        /// <summary>
        /// Maps an account number to its currency code, for accounts whose KontoOPOSFunktion row
        /// has a nonempty Waehrung.
        /// </summary>
        private Dictionary<int, string> fremdwKonten = null;

        // für Wdiff-Buchungen
        private IList<KontoBereich> wdiffKonten = null;

        /// <summary>
        /// Callers fill and read this through the dictionary returned by GetSammelzahlungKontoInfo.
        /// This class only creates it, hands it out and clears it.
        /// </summary>
        private Dictionary<int, ISammelzahlungKontoInfo> sammelzahlungKontoInfoCache = new Dictionary<int, ISammelzahlungKontoInfo>();

        #endregion

        #region Services
        [ServiceDependency(Type = typeof (IDataAccessService))]
        // hier für objekt-basiertes Lesen
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency(Type = typeof (IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService { get; set; }

        [ServiceDependency(Type = typeof (IMdtDatenService))]
        public IMdtDatenService MdtDatenService { get; set; }

        [ServiceDependency(Type = typeof (IValidationManager))]
        public IValidationManager ValidationManager { get; set; }

        [ServiceDependency(Type = typeof(IKontoInformationService))]
        public IKontoInformationService KontoInfoService { get; set; }

        [ServiceDependency(Type = typeof(IKontoFunktionenService))]
        public IKontoFunktionenService KontoFunktionenService { get; set; }

        [ServiceDependency(Type = typeof(IGeschaeftspartnerVerwaltungService))]
        public IGeschaeftspartnerVerwaltungService GpVerwService { get; set; }

        [ServiceDependency(Type = typeof(IReferenztabellenService))]
        public IReferenztabellenService RefTabService { get; set; }

        #endregion

        /// <summary>
        /// Notices set here wait until the next PrepareCache applies them. Replacing the object
        /// drops any notices that have not yet been applied.
        /// </summary>
        public RefreshInfo Refreshinfo
        {
            get
            {
                return refreshinfo;
            }

            set
            {
                refreshinfo = value;
            }
        }

        /// <summary>
        /// Builds a parameter object with SetAll and passes it to Clear(param); PrepareCache uses
        /// this on a context change. The cached context itself is not reset here.
        /// </summary>
        public void Clear()
        {
            try
            {
                BcLoeschauftragParams param = new BcLoeschauftragParams();
                param.SetAll();
                this.Clear(param);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
        }

        /// <summary>
        /// Empties only the parts whose flags are set. Fields set to null and emptied lists are
        /// loaded again by the next PrepareCache or getter, while partner, batch and error queue
        /// entries return only when requested again. A null param makes Guard throw inside the try,
        /// so the error is only traced.
        /// </summary>
        public void Clear(BcLoeschauftragParams param)
        {
            try
            {
                Guard.ArgumentNotNull(param, "param");

                if (param.Allgmandantendaten)
                {
                    allgMdtDaten = null;
                }
                if (param.Oposmandantendaten)
                {
                    // Both fields are reset so that GetOposMandantendaten reads again instead of
                    // returning the earlier result, even when that result was null.
                    oposMdtDatenCached = false;
                    oposMdtDaten = null;
                }
                if (param.Refreshinfos)
                {
                    Refreshinfo = new RefreshInfo();
                }
                if (param.Opossachkonten)
                {
                    oposSachkonten = null;
                }
                if (param.Fremdwaehrungskonten)
                {
                    fremdwKonten = null;
                }
                if (param.Waehrungsdiffkonten)
                {
                    wdiffKonten = null;
                }
                if (param.Personenkonten)
                {
                    // An empty list makes the next PrepareCache call InitPersonenkonten again.
                    persKonten.Clear();
                }
                if (param.Geschaeftspartner)
                {
                    gpCache.Clear();
                }
                if (param.Stapelinfos)
                {
                    stapelCache.Clear();
                }
                if (param.Errorcontainer)
                {
                    // Discards queued validation results that GetErrorContainer has not yet taken
                    // out.
                    errContainerCache.Clear();
                }
                if (param.Sammelzahlungsinfos)
                {
                    ClearSammelzahlungCache();
                }
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
        }

        #region Generalfunctions

        /// <summary>
        /// Turns a failed check into a BuchenException with a fixed prefix. The public callers
        /// catch it and only trace it.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
            {
                throw new BuchenException("BuchenDataCachingService: " + fehlertext);
            }
        }

        /// <summary>
        /// Security measure, to ensure service is working on latest context
        /// </summary>
        /// <param name="newContext"></param>
        private void PrepareCache(Context newContext)
        {
            // A first call, or a change of MdtId or WjId, empties all caches before anything is
            // reloaded, so the loads below run for the new client and fiscal year. The stored
            // value is the result of Clone, not the caller's object.
            if (cachedContext == null || cachedContext.MdtId != newContext.MdtId || cachedContext.WjId != newContext.WjId)
            {
                this.Clear();
                cachedContext = newContext.Clone() as Context;
            }
            // Both lists are filled by the same read, so one missing list recreates both.
            if (oposSachkonten == null || fremdwKonten == null)
            {
                this.InitKontoOPOSFunktion(newContext);
            }
            if (wdiffKonten == null)
            {
                this.InitWaehrungsdifferenzkonten(newContext);
            }
            // Unlike the other lists, an empty result counts as missing here. InitPersonenkonten
            // throws when it finds no ranges, which ends the calling lookup in its catch block.
            if (persKonten.Count == 0)
            {
                this.InitPersonenkonten(newContext);
            }
            // Refresh notices are applied last, after the account lists are present. They do not
            // touch the account lists.
            this.RemoveOldCacheInfos();
        }

        private void RemoveOldCacheInfos()
        {
            // A notice for SddKern or Opos master data drops the open-item client data and its
            // loaded flag. General client data are not affected by notices.
            if (!Refreshinfo.Stammdaten.SddKern.IsEmpty() || !Refreshinfo.Stammdaten.Opos.IsEmpty())
            {
                oposMdtDatenCached = false;
                oposMdtDaten = null;
            }
            if (!Refreshinfo.Stammdaten.Geschaeftspartner.IsEmpty())
            {
                // Only partners named in the notice are removed, and number 0 is skipped. For
                // example, notices for 0 and 4711 with 4711 cached remove just 4711, which the
                // next GetGeschaeftspartner reads again.
                foreach (int gpnr in Refreshinfo.Stammdaten.Geschaeftspartner)
                {
                    if (gpnr != 0 && this.gpCache.ContainsKey(gpnr))
                    {
                        this.gpCache.Remove(gpnr);
                    }
                }
            }
            // Resetting here means each notice is applied once. Notices about other master data
            // are dropped without effect.
            Refreshinfo = new RefreshInfo();
        }

        /// <summary>
        /// Security measure to ensure cache is not growing too large
        /// </summary>
        /// <param name="gpsToKeep"></param>
        private void ShrinkCacheIfNecessary(IList<int> gpsToKeep)
        {
            // Only above 20000 partners does this remove every entry whose account number is not
            // in gpsToKeep. For example, with 20005 entries and a keep list of 30 accounts, at
            // most those 30 remain.
            if(gpCache.Count > 20000)
            {
                IList<int> delList = new List<int>();
                foreach(KeyValuePair<int, IExtendedGeschaeftspartnerFuerBuchen> item in gpCache)
                {
                    if (!gpsToKeep.Contains(item.Key))
                    {
                        delList.Add(item.Key);
                    }
                }
                foreach(int delkey in delList)
                {
                    gpCache.Remove(delkey);
                }
            }
        }

        #endregion

        #region Stammdaten

        /// <summary>
        /// Reads the general client data once per cached context; Clear or a context change forces
        /// another read. An empty list throws inside the try, so the result has no Value set and
        /// the error is only traced.
        /// </summary>
        public ServiceResultValueBase<IAllgemeineMdtDaten> GetAllgemeineMdtDaten(Context context)
        {
            Guard.ArgumentNotNull(context, "BuchenDataCachingService.GetAllgMandantendaten:context");
            ServiceResultValueBase<IAllgemeineMdtDaten> serviceResult = new ServiceResultValueBase<IAllgemeineMdtDaten>();
            try
            {
                this.PrepareCache(context);

                if (allgMdtDaten == null)
                {
                    IMdtDatenServiceParams mdtDatenParam = MdtDatenService.GetServiceParams();
                    mdtDatenParam.DataGroup = MdtDataGroup.MdtBasisdaten;

                    IAllgemeineMdtDatenList liste =
                        MdtDatenService.GetData<IAllgemeineMdtDatenList>(context, mdtDatenParam).Value;

                    ThrowExceptionIf(liste == null || liste.Count < 1, "AllgemeineMdtDaten missing");
                    // Only the first entry of the list is used.
                    allgMdtDaten = liste[0];
                }
                serviceResult.Value = allgMdtDaten;
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Unlike GetAllgemeineMdtDaten, a missing entry is not an error here: the result carries
        /// null, and that null is cached as well.
        /// </summary>
        public ServiceResultValueRefreshInfoBase<IOposMandantendaten> GetOposMandantendaten(Context context)
        {
            Guard.ArgumentNotNull(context, "BuchenDataCachingService.GetOposMandantendaten:context");

            ServiceResultValueRefreshInfoBase<IOposMandantendaten> serviceResult =
                new ServiceResultValueRefreshInfoBase<IOposMandantendaten>();

            try
            {
                this.PrepareCache(context);

                if (!this.oposMdtDatenCached)
                {
                    IMdtDatenServiceParams mdtDatenParam = MdtDatenService.GetServiceParams();
                    mdtDatenParam.DataGroup = MdtDataGroup.Opos;
                    var mdtDatenRes = MdtDatenService.Get(context, mdtDatenParam);
                    // Takes the collection named OposMandantendaten from the result, and only its
                    // first element is used. An element that is not an IOposMandantendaten becomes
                    // null through the as cast.
                    IDataObjectCollection oposMdtDatenColl = mdtDatenRes.Value.DataObjectLists["OposMandantendaten"];

                    if (oposMdtDatenColl != null && oposMdtDatenColl.Count > 0)
                    {
                        oposMdtDaten = oposMdtDatenColl[0] as IOposMandantendaten;
                    }
                    else
                    {
                        oposMdtDaten = null;
                    }
                    oposMdtDatenCached = true;
                }
                serviceResult.Value = oposMdtDaten;
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Answers from the dictionary built by InitKontoOPOSFunktion. An account counts here
        /// exactly when its KontoOPOSFunktion row had a nonempty Waehrung.
        /// </summary>
        public ServiceResultValueBase<bool> IsFremdwKonto(Context context, int kontonummer)
        {
            ServiceResultValueBase<bool> serviceResult = new ServiceResultValueBase<bool>();
            try
            {
                this.PrepareCache(context);
                serviceResult.Value = fremdwKonten.ContainsKey(kontonummer);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Returns the currency code of a foreign-currency account. Value stays null for any other
        /// account or when loading fails.
        /// </summary>
        public ServiceResultValueBase<string> GetFremdwKontoWkz(Context context, int kontonummer)
        {
            ServiceResultValueBase<string> serviceResult = new ServiceResultValueBase<string>();
            serviceResult.Value = null;
            try
            {
                this.PrepareCache(context);
                string wkz;
                if (fremdwKonten.TryGetValue(kontonummer, out wkz))
                {
                    serviceResult.Value = wkz;
                }
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Delegates to the private range check over wdiffKonten, after PrepareCache has made sure
        /// the ranges are loaded.
        /// </summary>
        public ServiceResultValueBase<bool> IsWaehrungsdiffKonto(Context context, int kontonummer)
        {
            ServiceResultValueBase<bool> serviceResult = new ServiceResultValueBase<bool>();
            try
            {
                this.PrepareCache(context);
                serviceResult.Value = this.IsWaehrungsdifferenzkonto(kontonummer);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Tests membership in the list of accounts whose OPOSFunktion is nonzero, using a linear
        /// search of that list.
        /// </summary>
        public ServiceResultValueBase<bool> IsOpossachkonto(Context context, int kontonummer)
        {
            ServiceResultValueBase<bool> serviceResult = new ServiceResultValueBase<bool>();
            try
            {
                this.PrepareCache(context);
                serviceResult.Value = oposSachkonten.Contains(kontonummer);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Only tests whether the number falls in a personal account range. It does not check that
        /// a partner record exists, so a number inside a range yields true even when
        /// GetGeschaeftspartner would return null.
        /// </summary>
        public ServiceResultValueBase<bool> IsGeschaeftspartner(Context context, int kontonummer)
        {
            ServiceResultValueBase<bool> serviceResult = new ServiceResultValueBase<bool>();
            try
            {
                this.PrepareCache(context);
                serviceResult.Value = IsPersonenkonto(kontonummer);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Returns the partner for a personal account, reading and caching it on a miss. Numbers
        /// outside the personal ranges give null without any read.
        /// </summary>
        public ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen> GetGeschaeftspartner(
            Context context, int kontonummer)
        {
            Guard.ArgumentNotNull(context, "BuchenDataCachingService.GetGeschaeftspartner:context");
            ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen> serviceResult;
            serviceResult = new ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen>();
            try
            {
                this.PrepareCache(context);
                if (IsPersonenkonto(kontonummer))
                {
                    if (IsGpNotInCache(kontonummer))
                    {
                        IList<int> persKtoList = new List<int>();
                        persKtoList.Add(kontonummer);
                        // The whole result of the read replaces serviceResult, so its Value and
                        // RefreshInfo both come from ReadGeschaeftspartner. If no partner is
                        // found, Value stays null and nothing is cached, so the next call reads
                        // again.
                        serviceResult = this.ReadGeschaeftspartner(context, persKtoList, false);
                    }
                    else
                    {
                        // A null placeholder added by FillGeschaeftspartnerCache is returned as
                        // null here without another read.
                        serviceResult.Value = gpCache[kontonummer];
                    }
                }
                else
                {
                    serviceResult.Value = null;
                }
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        public ServiceResultRefreshInfoBase FillGeschaeftspartnerCache(Context context, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Collects every personal account used as account or contra account in the transfer batch
        /// and reads the uncached partners in one batched call. Later GetGeschaeftspartner calls
        /// for them are then answered from the cache.
        /// </summary>
        public ServiceResultRefreshInfoBase FillGeschaeftspartnerCache(Context context, TransferStapel transferStapel)
        {
            Guard.ArgumentNotNull(context, "BuchenDataCachingService.FillGeschaeftspartnerCache: context");
            Guard.ArgumentNotNull(transferStapel, "BuchenDataCachingService.FillGeschaeftspartnerCache: transferStapel");
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            try
            {
                this.PrepareCache(context);
                IList<int> persKtoList = new List<int>();
                if (transferStapel != null)
                {
                    foreach (TransferBeleg beleg in transferStapel.belege)
                    {
                        if (beleg.splittsaetze != null)
                        {
                            foreach (TransferSplittsatz splittsatz in beleg.splittsaetze)
                            {
                                if (splittsatz.belegsaetze != null)
                                {
                                    foreach (TransferBelegsatz belegsatz in splittsatz.belegsaetze)
                                    {
                                        if (belegsatz.belegsatz != null)
                                        {
                                            // Zero and negative account numbers are skipped, so
                                            // empty account fields cause no lookup.
                                            if (belegsatz.belegsatz.Kontonummer > 0)
                                            {
                                                this.AddIfNewPersonenkonto(
                                                    belegsatz.belegsatz.Kontonummer, persKtoList);
                                            }
                                            if (belegsatz.belegsatz.Gegenkontonummer > 0)
                                            {
                                                this.AddIfNewPersonenkonto(
                                                    belegsatz.belegsatz.Gegenkontonummer, persKtoList);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after the placeholders for the collected accounts were added and keeps
                // exactly those accounts.
                ShrinkCacheIfNecessary(persKtoList);
                // Placeholders for accounts where no partner is found stay null in the cache, and
                // GetGeschaeftspartner then reports them as null.
                var refreshres = this.ReadGeschaeftspartner(context, persKtoList, false);
                // Only the refresh info of the read is passed on; this method does not return the
                // partners read.
                if (refreshres.RefreshInfo != null)
                    serviceResult.RefreshInfo.Add(refreshres.RefreshInfo);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Reads each personal account in the list on its own with kzCreateDummySatz set, so
        /// ReadGeschaeftspartner uses the Cache browse option and the CreateNonPersistentDefault
        /// new-object option. Results go into the partner cache, and the refresh infos of all reads
        /// are gathered. PrepareCache is not called, so while the personal ranges are not yet
        /// loaded, every account is skipped.
        /// </summary>
        public ServiceResultRefreshInfoBase WriteEmptyGeschaeftspartner(Context context, IList<int> ktonrlist)
        {
            Guard.ArgumentNotNull(context, "BuchenDataCachingService.WriteEmptyGeschaeftspartner:context");
            Guard.ArgumentNotNull(ktonrlist, "BuchenDataCachingService.WriteEmptyGeschaeftspartner:ktonrlist");
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            try
            {
                IList<int> persKtoList = new List<int>();
                foreach (int ktonr in ktonrlist)
                {
                    if (IsPersonenkonto(ktonr))
                    {
                        // The same list is reused for every account, so it is emptied first to
                        // hold only the current one.
                        persKtoList.Clear();
                        persKtoList.Add(ktonr);
                        ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen> readrefreshres=
                            this.ReadGeschaeftspartner(context, persKtoList, true);
                        serviceResult.RefreshInfo.Add(readrefreshres.RefreshInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        #endregion

        #region Stapelinfo-Cache

        /// <summary>
        /// Checks the context the way PrepareCache does, but without loading account lists or
        /// applying refresh notices. It then answers from stapelCache, or reads the batch row and
        /// copies its period, fiscal-month, area and booking-type fields into a new StapelInfo.
        /// </summary>
        public ServiceResultValueRefreshInfoBase<StapelInfo> GetStapelinfo(Context context, int stapelid)
        {
            ServiceResultValueRefreshInfoBase<StapelInfo> serviceResult;
            serviceResult = new ServiceResultValueRefreshInfoBase<StapelInfo>();
            try
            {
                Guard.ArgumentNotNull(context, "BuchenDataCachingService.GetStapelinfo:context");
                // A batch id of 0 raises an exception inside the try, so the caller gets a result
                // with Value unset and only a trace.
                if (stapelid == 0)
                {
                    throw new ArgumentNullException("stapelid");
                }
                if (cachedContext == null ||
                    cachedContext.MdtId != context.MdtId ||
                    cachedContext.WjId != context.WjId)
                {
                    this.Clear();
                    cachedContext = context.Clone() as Context;
                }

                if (!stapelCache.ContainsKey(stapelid))
                {
                    IFilter filter = StatementService.CreateFilter();
                    filter.And.Compare("Stapel", "Stapelidentifikator", stapelid, CompareType.Equal);

                    StapelInfo stapelinfo = null;
                    IStapelList liste = DataAccessService.Read<IStapelList>(context, filter);
                    if (liste != null && liste.Count > 0)
                    {
                        IStapel stapel = liste[0];
                        stapelinfo = new StapelInfo();
                        stapelinfo.Stapelidentifikator = stapel.Stapelidentifikator;
                        stapelinfo.PeriodeVon = stapel.PeriodeVon;
                        stapelinfo.PeriodeBis = stapel.PeriodeBis;
                        stapelinfo.WjMonat = stapel.WjMonat;
                        stapelinfo.WjMonatsende = stapel.WjMonatsende;
                        stapelinfo.Bereichsnummer = stapel.Bereichsnummer;
                        stapelinfo.Buchungstyp = stapel.Buchungstyp;
                        stapelCache.Add(stapelid, stapelinfo);
                    }
                    serviceResult.Value = stapelinfo;
                }
                else
                {
                    serviceResult.Value = stapelCache[stapelid];
                }
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }
        #endregion

        #region Errorcontainer-Cache

        /// <summary>
        /// Copies the results into a new collection from ValidationManager, so later adds or
        /// removals on the caller's collection do not change the queued one; the result objects
        /// themselves are shared. Each call adds one entry to the batch's queue and creates the
        /// queue on first use.
        /// </summary>
        public void CacheErrorContainer(int stapelidentifikator, IValidationResultCollection errorContainer)
        {
            Guard.ArgumentNotNull(errorContainer, "errorContainer");

            IValidationResultCollection clonedErrorContainer = ValidationManager.CreateNewValidationResultCollection();

            foreach(IValidationResult validationResult in errorContainer)
            {
                clonedErrorContainer.Add(validationResult);
            }

            if(errContainerCache.ContainsKey(stapelidentifikator))
            {
                errContainerCache[stapelidentifikator].Enqueue(clonedErrorContainer);
            }
            else
            {
                Queue<IValidationResultCollection> queue = new Queue<IValidationResultCollection>();
                queue.Enqueue(clonedErrorContainer);
                errContainerCache.Add(stapelidentifikator, queue);
            }
        }

        /// <summary>
        /// Removes and returns the oldest queued collection for the batch, and deletes the key once
        /// its queue is empty so that ContainsKey means entries are pending. For example, two
        /// CacheErrorContainer calls for batch 7 give back the first collection, then the second,
        /// then null.
        /// </summary>
        public IValidationResultCollection GetErrorContainer(int stapelidentifikator)
        {
            if(errContainerCache.ContainsKey(stapelidentifikator))
            {
                IValidationResultCollection result = errContainerCache[stapelidentifikator].Dequeue();
                if(errContainerCache[stapelidentifikator].Count == 0)
                {
                    errContainerCache.Remove(stapelidentifikator);
                }
                return result;
            }

            return null;
        }

        #endregion

        #region Sammelzahlung-Cache

        /// <summary>
        /// Returns the cache dictionary itself, so entries added or changed by one caller are seen
        /// by every later caller until the cache is cleared.
        /// </summary>
        public Dictionary<int, ISammelzahlungKontoInfo> GetSammelzahlungKontoInfo()
        {
            return sammelzahlungKontoInfoCache;
        }

        /// <summary>
        /// Empties the dictionary in place, so references obtained earlier from
        /// GetSammelzahlungKontoInfo also see it empty. It also drops the collective-payment client
        /// data.
        /// </summary>
        public void ClearSammelzahlungCache()
        {
            sammelzahlungKontoInfoCache.Clear();
            sammelzahlungMandantendaten = null;
        }

        /// <summary>
        /// Creates an instance of the private class below, with all of its flags starting as null.
        /// </summary>
        public ISammelzahlungKontoInfo NewSammelzahlungKontoInfo()
        {
            return new SammelzahlungKontoInfo();
        }

        /// <summary>
        /// Reads the basis client data once and keeps them until ClearSammelzahlungCache. Unlike
        /// GetAllgemeineMdtDaten, it neither runs PrepareCache nor catches exceptions. An empty
        /// list leaves null, which makes the next call read again.
        /// </summary>
        public IAllgemeineMdtDaten GetSammelzahlungMandantendaten(Context context)
        {
            if (sammelzahlungMandantendaten == null)
            {
                IMdtDatenServiceParams mdtDatenParam = MdtDatenService.GetServiceParams();
                mdtDatenParam.DataGroup = MdtDataGroup.MdtBasisdaten;

                IAllgemeineMdtDatenList liste =
                    MdtDatenService.GetData<IAllgemeineMdtDatenList>(context, mdtDatenParam).Value;
                sammelzahlungMandantendaten = (liste != null && liste.Count > 0) ? liste[0] : null;
            }
            return sammelzahlungMandantendaten;
        }

        /// <summary>
        /// Each nullable flag starts as null, so every flag has three states: null, true or false.
        /// </summary>
        private class SammelzahlungKontoInfo : ISammelzahlungKontoInfo
        {
            public bool? IsGeldkonto { get; set; }

            public bool? IsOposkonto { get; set; }

            public bool? IsPersonenkonto { get; set; }

            public bool? IsSkontoSammelkonto { get; set; }
        }

        #endregion

        #region Personenkonten

        /// <summary>
        /// merkt sich alle neuen Personenkonten aus der Kontonummer-Liste in persKontoList, deren zugehörige Geschäftspartner noch nicht im Cache liegen           
        /// </summary>        
        /// <param name="kontonr">Kontonummer des zu prüfenden Kontos</param>
        /// <param name="persKtoList">Liste, zu der die neuen Personenkonten gemerkt werden</param>
        private void AddIfNewPersonenkonto(int kontonr, IList<int> persKtoList)
        {
            // The null stored in gpCache marks the account as collected, so a later occurrence in
            // the same or a later transfer batch is not collected again. ReadGeschaeftspartner
            // replaces the null when it finds the partner.
            if (!persKtoList.Contains(kontonr) && IsPersonenkonto(kontonr) && IsGpNotInCache(kontonr))
            {
                persKtoList.Add(kontonr);
                gpCache.Add(kontonr, null);
            }
        }
        #endregion

        #region Geschäftspartner

        /// <summary>
        /// Reads partners in batches of up to 1000 accounts per filter, adding each account as a
        /// range from itself to itself, and stores every partner returned in gpCache by account
        /// number, overwriting placeholders. Value is the first partner of the first batch that
        /// returned any, which for a one-account list is that account's partner. The refresh infos
        /// of all batches are collected.
        /// </summary>
        private ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen>
            ReadGeschaeftspartner(
                Context context, IList<int> persKtoList, bool kzCreateDummySatz)
        {
            ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen> refreshresult = new ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen>();
            refreshresult.Value = null;
            int anzPersKtoList = persKtoList.Count;
            int i = 0;
            while (i < anzPersKtoList)
            {
                IGeschaeftspartnerFilter filter = KontoInfoService.CreateFilter<IGeschaeftspartnerFilter>();
                int j;
                // The inner loop advances the same i as the outer loop, so 2500 accounts give
                // three reads of 1000, 1000 and 500 accounts. An empty list reads nothing.
                for (j = 0; i < anzPersKtoList && j < 1000; i++, j++)
                {
                    int kontonr = persKtoList[i];
                    filter.AddBereich(kontonr, kontonr);
                }

                IGeschaeftspartnerParams gpParams = GpVerwService.GetServiceParams();
                gpParams.DataGroup = GPDataGroup.Statistikdaten;
                if (kzCreateDummySatz)
                {
                    gpParams.BrowseOptions = GPDataAccessOptions.Cache;
                    gpParams.NewObjectOptions = GPNewObjectOptions.CreateNonPersistentDefault;
                }

                gpParams.KontenParams.Filter.And(filter);
                gpParams.ListType = ListType.Operative;

                ServiceResultValueBase<IExtendedGeschaeftspartnerFuerBuchenList> serviceergebnis =
                    GpVerwService.GetData<IExtendedGeschaeftspartnerFuerBuchenList>(context, gpParams);

                IExtendedGeschaeftspartnerFuerBuchenList gpListe = serviceergebnis.Value;
                if (gpListe != null && gpListe.Count > 0)
                {
                    foreach (IExtendedGeschaeftspartnerFuerBuchen gp in gpListe)
                    {
                        if (gpCache.ContainsKey(gp.Kontonummer))
                        {
                            gpCache[gp.Kontonummer] = gp;
                        }
                        else
                        {
                            gpCache.Add(gp.Kontonummer, gp);
                        }
                    }
                    if (refreshresult.Value == null)
                    {
                        refreshresult.Value = gpListe[0];
                    }
                }
                // The refresh info is taken from the params object after the call, not from the
                // returned result.
                if (gpParams.RefreshInfo != null)
                {
                    refreshresult.RefreshInfo.Add(gpParams.RefreshInfo);
                }
            }
            return refreshresult;
        }

        /// <summary>
        /// Prüft ob der Geschätsparnter nicht in persKontoCache ist.
        /// </summary>
        /// <param name="kontonr">Kontonummer</param>
        /// <returns>FALSE, wenn bereits schon vorhanden</returns>
        private bool IsGpNotInCache(int kontonr)
        {
            return !gpCache.ContainsKey(kontonr);
        }

        #endregion

        #region OPOS, Fremdwährung, Waehrungsdiff        

        /// <summary>
        /// Reads the KontoOPOSFunktion rows with a nonzero OPOSFunktion or matching the null
        /// condition on Waehrung, then splits them. A nonzero OPOSFunktion goes to oposSachkonten
        /// and a nonempty Waehrung to fremdwKonten, and one row can go to both. Both collections
        /// are created anew before the loop, so a null read leaves them empty but non-null, and
        /// they are not read again until cleared.
        /// </summary>
        private void InitKontoOPOSFunktion(Context context)
        {                       
            IFilter filter = StatementService.CreateFilter();
            filter.Or.Compare("KontoOPOSFunktion", "OPOSFunktion", 0, CompareType.NotEqual);
            filter.Or.Add(StatementService.CreateIsNullCondition(StatementService.CreateExtendedField("KontoOPOSFunktion", "Waehrung"), true));
            IExtendedSelectStatement statement = StatementService.CreateCompleteExtendedSelectStatement("KontoOPOSFunktion");
            statement.Where.And.Add(filter);

            IKontoOPOSFunktionList kontoOposFktListe = DataAccessService.Read<IKontoOPOSFunktionList>(context, statement);

            oposSachkonten = new List<int>();
            fremdwKonten = new Dictionary<int, string>();
            if(kontoOposFktListe != null)
            {
                foreach (IKontoOPOSFunktion obj in kontoOposFktListe)
                {
                    if(obj.OPOSFunktion != 0)
                    {
                        oposSachkonten.Add(obj.KontoNr);
                    }
                    if(!string.IsNullOrEmpty(obj.Waehrung))
                    {
                        // Dictionary.Add throws when a second row has the same KontoNr with a
                        // currency. The exception reaches the catch of the public method that
                        // started PrepareCache.
                        fremdwKonten.Add(obj.KontoNr, obj.Waehrung);
                    }
                }
            }            
        }

        /// <summary>
        /// Builds currency-difference account ranges from the reference table assignments whose
        /// RefNr is one of three fixed values. The list is created before the read, so a null
        /// result leaves an empty non-null list, and PrepareCache does not try again until Clear.
        /// </summary>
        private void InitWaehrungsdifferenzkonten(Context context)
        {
            wdiffKonten = new List<KontoBereich>();

            IRefSysRefTabList refTabList = RefTabService.GetReftabZuordnungen_ForView(context).Value;
            if(refTabList == null)
            {
                return;
            }

            foreach(IRefSysRefTab zuo in refTabList)
            {
                if(zuo.RefNr == 492000 || zuo.RefNr == 669010 || zuo.RefNr == 264000)
                {
                    KontoBereich kto = new KontoBereich();
                    kto.KontoVon = zuo.KontoVon;
                    kto.KontoBis = zuo.KontoBis;
                    wdiffKonten.Add(kto);
                }
            }
        }

        /// <summary>
        /// Linear search of the ranges, with both bounds inclusive; an account in any range counts.
        /// </summary>
        private bool IsWaehrungsdifferenzkonto(int kontonr)
        {
            foreach(KontoBereich kto in wdiffKonten)
            {
                if(kto.KontoVon <= kontonr && kontonr <= kto.KontoBis)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Info, ob Personenkonto oder nicht

        /// <summary>
        /// Asks the account function service for accounts 1 to 999999999 with number kind 'K', and
        /// extends the previous range when the next one starts right after it. For example,
        /// 10000–19999, 20000–29999 and 50000–59999 become 10000–29999 and 50000–59999. Only the
        /// immediately preceding range is checked, so the merging depends on the order of the
        /// returned list.
        /// </summary>
        private void InitPersonenkonten(Context context)
        {
            KontoFunktionenParams kfParams = new KontoFunktionenParams();
            kfParams.AccountInfo.Ranges.Add(1, 999999999);
            kfParams.KontonummerArten.Add('K');
            IKrwTmpKtoFktList kontoKtoFktListe = KontoFunktionenService.Get(context, kfParams).Value;

            ThrowExceptionIf(kontoKtoFktListe == null || kontoKtoFktListe.Count < 1,
                             "Keine Personenkonten gefunden!");

            KontoBereich neuerBereich = null;
            foreach (IKrwTmpKtoFkt neuerKontoKtoFkt in kontoKtoFktListe)
            {
                if (neuerBereich != null && neuerBereich.KontoBis + 1 == neuerKontoKtoFkt.KtoVon)
                {
                        neuerBereich.KontoBis = neuerKontoKtoFkt.KtoBis;
                    
                }
                else
                {
                    neuerBereich = new KontoBereich(neuerKontoKtoFkt.KtoVon, neuerKontoKtoFkt.KtoBis);
                    persKonten.Add(neuerBereich);
                }
            }
        }

        /// <summary>
        /// Uses the same inclusive range test as the currency-difference check. While persKonten is
        /// empty, every number counts as not personal.
        /// </summary>
        private bool IsPersonenkonto(int kontonr)
        {
            foreach (KontoBereich kto in persKonten)
            {
                if (kto.KontoVon <= kontonr && kontonr <= kto.KontoBis)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
