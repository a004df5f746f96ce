/*
 * Builds database filters through the extended SQL statement service, runs them through the data
 * access service and wraps each result list in a ServiceResultValueBase. Most read methods first
 * ask the optional cache manager for the cache named "LetzteBuchung". They take its list only when
 * it holds exactly one entry whose keys equal the requested ones, and otherwise read from the
 * database. The electronic document readers are keyed by a voucher reference identifier, while
 * proposals, vouchers and voucher references are keyed by batch and voucher identifiers.
 * CopyBeleginfo instead runs a stored procedure and reports the affected target batch as refresh
 * information. The object keeps no state of its own beyond the services passed to the constructor.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    /// <summary>
    /// Kapselt die Logik bzgl. des Buchungsvorgangs in Bezug auf elektronische Kassenbelege.
    /// </summary>
    public class VorschlagsbuchenBusinessObject
    {
        /// <summary>
        /// Der IDataAccessService zum Zugriff auf die Daten.
        /// </summary>
        IDataAccessService dataAccessService;

        // Cache ermöglichen
        ///<summary>
        /// Der IDataCacheManager zum Zugriff auf zwischengespeicherte Daten.
        ///</summary>
        IDataCacheManager dataCacheManager;

        /// <summary>
        /// Der ISqlStatementService zum Erzeugen von Filtern.
        /// </summary>
        IExtendedSqlStatementService extendedSqlStatementService;

        /// <summary>
        /// Der ValidationService zum Holen von Fehlermeldungen.
        /// </summary>
        IValidationManager validationManager;


        #region VorschlagsbuchenBusinessObject
        /// <summary>
        /// Erzeugt ein neues Objekt.
        /// </summary>
        /// <param name="dataAccessService">Der zu benutzende Datenservice.</param>
        /// <param name="extendedSqlStatementService">Der zu benutzende Filterservice.</param>
        /// <param name="validationManager">Der zu benutzende Validierungsdienst.</param>
        /// <param name="dataCacheManager">Der zu benutzende Cache-Manager.</param>
        public VorschlagsbuchenBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService extendedSqlStatementService, IValidationManager validationManager, IDataCacheManager dataCacheManager)
        {
            // Only these three services are mandatory and a missing one fails here at
            // construction. The cache manager is not checked, so null is accepted for it; every
            // method then tests it for null and goes straight to the database.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(extendedSqlStatementService, "extendedSqlStatementService");
            Guard.ArgumentNotNull(validationManager, "validationManager");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.VorschlagsbuchenBusinessObject: Called with valid parameters.");

            // The services are stored once and never replaced, so every later call works against
            // the same data access, filter, validation and cache instances.
            this.dataAccessService = dataAccessService;
            this.extendedSqlStatementService = extendedSqlStatementService;
            this.validationManager = validationManager;
            // Cache ermöglichen
            this.dataCacheManager = dataCacheManager;
        }
        #endregion

        #region GetVorschlagList
        /// <summary>
        /// Liefert eine Liste von <see cref="IBuchungsvorschlagList"/> entsprechend des elektronischen 
        /// Kassenbelegs.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Vorschlägen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IBuchungsvorschlagList> GetVorschlagList(IContext context,
            VorschlagsbuchenParams param)
        {
            // Reads the proposed bookings of one batch. This is one of the two readers that never
            // consult the cache; the other is GetBelegVerweisExtList, so these two always hit the
            // database.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetVorschlagList: Called with valid parameters.");

            // Filter anlegen.
            IFilter filter = this.extendedSqlStatementService.CreateFilter();
            // Only the batch identifier is compared, so every proposal in the batch is returned,
            // whatever voucher it belongs to.
            filter.And.Compare("Buchungsvorschlag", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);


            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetVorschlagList: Filter created successfully.");

            // Laden der Vorschlagsbuchung
            ServiceResultValueBase<IBuchungsvorschlagList> serviceResult = new ServiceResultValueBase<IBuchungsvorschlagList>();
            // The list comes straight from the data access service. An empty batch yields whatever
            // list the service returns for no rows; no further check is made here.
            serviceResult.Value = this.dataAccessService.Read<IBuchungsvorschlagList>(context, filter);

            if (serviceResult != null)
            {
                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetVorschlagList: List created successfully.");
            }
            else
            {
                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetVorschlagList: Creating list failed!");
            }

            // The result carries only the list value; no errors or refresh information are set by
            // this method.
            return serviceResult;


        }
        #endregion        

        #region GetBelegList
        /// <summary>
        /// Liefert eine Liste von <see cref="IBeleg"/> entsprechend des Stapels und des Belegs.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Belegen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IBelegList> GetBelegList(IContext context, BelegVerweisParams param)
        {
            // Both context and parameters are required up front, even when the answer later comes
            // from the cache.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKassenbelegList: Called with valid parameters.");

            ServiceResultValueBase<IBelegList> serviceResult = new ServiceResultValueBase<IBelegList>();

            // Lesezugriffe über Cache
            bool cacheRead = false;
            // Filled by TryGetCache only when a cache named "LetzteBuchung" exists. It is not used
            // if the manager is null.
            IDataCache outCache = null;

            // The null test comes first, so a missing cache manager short-circuits before
            // TryGetCache is called and the method falls through to the database read.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IBelegList cacheResult = outCache.GetMappedDataObjectList<IBelegList>();
                // The cached list is used only if it has exactly one voucher and both keys match.
                // Example: cache holds one entry with batch 12 and voucher 345. A request for
                // 12/345 is served from the cache, a request for 12/346 or a cache with two
                // entries goes to the database.
                if (cacheResult != null && cacheResult.Count == 1 && cacheResult[0].Belegidentifikator == param.Belegidentifikator
                    && cacheResult[0].Stapelidentifikator == param.Stapelidentifikator)
                {
                    // The list's Copy is handed out instead of the cached list instance itself,
                    // and the flag stops the database read below.
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }
            
            // Reached when there is no cache manager, no "LetzteBuchung" cache, a null or
            // non-single cached list, or a key mismatch.
            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // Both comparisons are added to the filter's And part, so a row must match voucher
                // and batch together.
                filter.And.Compare("Beleg", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
                filter.And.Compare("Beleg", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegList: Filter created successfully.");

                // The database result replaces nothing from the cache path, because this branch
                // only runs when the cache path set no value.
                serviceResult.Value = this.dataAccessService.Read<IBelegList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegList: Creating list failed!");
                }
            }
            // The value here comes either from the cache copy or from the database, never both.
            return serviceResult;
        }
        #endregion

        #region GetBelegVerweisList
        /// <summary>
        /// Liefert eine Liste von <see cref="IBelegVerweis"/> entsprechend des elektronischen 
        /// Kassenbelegs.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Kassenbelegen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisList(IContext context, BelegVerweisParams param)
        {
            // The result object is created before any check. Only the parameters are validated at
            // this point, and the context is checked later.
            ServiceResultValueBase<IBelegVerweisList> serviceResult = new
                ServiceResultValueBase<IBelegVerweisList>();
            Guard.ArgumentNotNull(param, "param");

            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // Same cache lookup as in GetBelegList, here mapped to voucher references instead of
            // vouchers.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IBelegVerweisList cacheResult = outCache.GetMappedDataObjectList<IBelegVerweisList>();
                // A cached reference is accepted only as a single entry with the same voucher and
                // batch identifiers as requested. Any other shape of cached data sends the call to
                // the database.
                if (cacheResult != null && cacheResult.Count == 1 && cacheResult[0].Belegidentifikator == param.Belegidentifikator
                    && cacheResult[0].Stapelidentifikator == param.Stapelidentifikator)
                {
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }

            if (!cacheRead)
            {
                // The context is checked only on a cache miss, so a cache hit succeeds even when
                // the context is null.
                Guard.ArgumentNotNull(context, "context");

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: Called with valid parameters.");

                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // Batch and voucher are both required by the filter. The order of the two
                // comparisons differs from GetBelegList, but both are joined by And.
                filter.And.Compare("BelegVerweis", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
                filter.And.Compare("BelegVerweis", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: Filter created successfully.");

                // Read with the plain Read call, not as a smart list, regardless of any list type.
                serviceResult.Value = this.dataAccessService.Read<IBelegVerweisList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: Creating list failed!");
                }
            }
            return serviceResult;
        }

        /// <summary>
        /// Liefert Belegverweise um feststellen zu können inwieweit die zu Bearbeitenden Objekte mit 
        /// Belegverweisen im Zielsystem vorhanden sind
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Optionale Suchkriterien (Stapel, Beleg, Verweisart) und Art der Liste.</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisExtList(IContext context, BelegVerweisExtParams param)
        {
            // Unlike GetBelegVerweisList this reader has no cache path and treats every search key
            // as optional, adding a comparison only for keys that are set.
            ServiceResultValueBase<IBelegVerweisList> serviceResult = new
              ServiceResultValueBase<IBelegVerweisList>();
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: Called with valid parameters.");

            // Filter anlegen.
            IFilter filter = this.extendedSqlStatementService.CreateFilter();
            // The batch key is filtered whenever it is not zero, so negative values are compared
            // too. The other two keys are filtered only when they are greater than zero.
            if (param.Stapelidentifikator != 0)
            {
                filter.And.Compare("BelegVerweis", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            }
            // Zero or a negative voucher identifier leaves the voucher unrestricted. Example:
            // batch 12, voucher 0 and kind 3 give a filter on batch 12 and kind 3 only.
            if (param.Belegidentifikator > 0)
            {
                filter.And.Compare("BelegVerweis", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            }
            // With all three keys at zero or below (batch exactly zero), no comparison is added to
            // the filter at all.
            if (param.BelegverweisArt > 0)
            {
                filter.And.Compare("BelegVerweis", "Verweisart", param.BelegverweisArt, CompareType.Equal);
            }

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetBelegVerweisList: Filter created successfully.");

            // The list type selects the read call. SmartList uses ReadSmartList, and any other
            // value uses Read; both get the same filter.
            serviceResult.Value = param.ListType == ListType.SmartList
                ? this.dataAccessService.ReadSmartList<IBelegVerweisList>(context, filter)
                : this.dataAccessService.Read<IBelegVerweisList>(context, filter);
            return serviceResult;
        }
        #endregion

        #region GetElektrKontoauszugList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrKontoauszug"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Kontoauszügen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrKontoauszugList> GetElektrKontoauszugList(IContext context, ElektrBelegParams param)
        {
            // Reads bank statement entries either for one voucher reference or for several at
            // once, combining the single identifier and the identifier list in one OR condition.
            ServiceResultValueBase<IElektrKontoauszugList> serviceResult = new
                 ServiceResultValueBase<IElektrKontoauszugList>();

            // Only the parameters are checked before the cache path. The context and the presence
            // of an identifier are checked only on a cache miss.
            Guard.ArgumentNotNull(param, "param");

            // Lesezugriffe über Cache
            bool cacheRead = false;
            // Smart list requests and requests with an identifier list always skip the cache and
            // read from the database, so only plain single-identifier requests can be answered
            // from "LetzteBuchung".
            if (param.ListType != ListType.SmartList
                && (param.BelegVerweisidentifikatorList == null || param.BelegVerweisidentifikatorList.Count == 0))
            {
                IDataCache outCache = null;
                if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
                {
                    IElektrKontoauszugList cacheResult = outCache.GetMappedDataObjectList<IElektrKontoauszugList>();
                    // The cache match compares only the single reference identifier, since this
                    // path is reached only without an identifier list.
                    if (cacheResult != null && cacheResult.Count == 1
                        && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                    {
                        serviceResult.Value = cacheResult.Copy();
                        cacheRead = true;
                    }
                }
            }

            if (!cacheRead)
            {
                Guard.ArgumentNotNull(context, "context");
                // On the database path at least one identifier must be given: a single identifier
                // above zero or a non-empty list. Otherwise the guard fails with the message given
                // here.
                Guard.ArgumentMatchesCondition(param.BelegVerweisidentifikator > 0 || (param.BelegVerweisidentifikatorList != null && param.BelegVerweisidentifikatorList.Count > 0),
                    "BelegverweisId fehlt");

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKontoauszugList: Called with valid parameters.");

                // The comparison field is created once from the ElektrKontoauszug table and the
                // value 4, and is reused for every identifier below.
                IField belegverweisField = this.extendedSqlStatementService.CreateExtendedField("ElektrKontoauszug", 4);
                // Filter anlegen.
                IOrCondition orCond = this.extendedSqlStatementService.CreateOrCondition();
                // The single identifier is added only when it is above zero, so a zero identifier
                // with a non-empty list filters by the list alone.
                if (param.BelegVerweisidentifikator > 0)
                {
                    orCond.Add(belegverweisField.Compare(param.BelegVerweisidentifikator, CompareType.Equal));
                }
                // Each list entry becomes its own equality test in the same OR condition. Example:
                // identifier 17 with list [17, 20] yields three tests, 17 OR 17 OR 20; the
                // duplicate adds nothing to the rows matched.
                if (param.BelegVerweisidentifikatorList != null && param.BelegVerweisidentifikatorList.Count > 0)
                {
                    foreach (int id in param.BelegVerweisidentifikatorList)
                    {
                        orCond.Add(belegverweisField.Compare(id, CompareType.Equal));
                    }
                }

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKontoauszugList: Filter created successfully.");

                // A fresh filter is created and the OR condition is added to its And part, so the
                // alternatives are grouped as one condition.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                filter.And.Add(orCond);

                // As in GetBelegVerweisExtList, the list type chooses between ReadSmartList and
                // Read with the same filter.
                serviceResult.Value = param.ListType == ListType.SmartList
                    ? this.dataAccessService.ReadSmartList<IElektrKontoauszugList>(context, filter)
                    : this.dataAccessService.Read<IElektrKontoauszugList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKontoauszugList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKontoauszugList: Creating list failed!");
                }
            }
            return serviceResult;
        }
        #endregion

        #region GetElektrKassenbelegList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrKassenbeleg"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Kassenbelegen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrKassenbelegList> GetElektrKassenbelegList(IContext context, ElektrBelegParams param)
        {
            // Reads cash receipts for one voucher reference. Context and parameters are required
            // before the cache is tried.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKassenbelegList: Called with valid parameters.");

            ServiceResultValueBase<IElektrKassenbelegList> serviceResult = new
                ServiceResultValueBase<IElektrKassenbelegList>();

            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // The cache is tried only when no identifier list is given. A non-empty list always
            // leads to the database read.
            if (param.BelegVerweisidentifikatorList == null || param.BelegVerweisidentifikatorList.Count == 0)
            {
                if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
                {
                    IElektrKassenbelegList cacheResult = outCache.GetMappedDataObjectList<IElektrKassenbelegList>();
                    // A single cached receipt with the requested reference identifier is served
                    // from the cache. Example: cached reference 88, request for 88, is a hit;
                    // request for 89 is a miss.
                    if (cacheResult != null && cacheResult.Count == 1
                        && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                    {
                        serviceResult.Value = cacheResult.Copy();
                        cacheRead = true;
                    }
                }
            }

            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // The single reference identifier and each entry of the identifier list are the
                // alternatives of one OR condition, as in GetElektrKontoauszugList.
                IField belegverweisField = this.extendedSqlStatementService.CreateExtendedField("ElektrKassenbeleg", "Belegverweisidentifikator");
                IOrCondition orCond = this.extendedSqlStatementService.CreateOrCondition();
                orCond.Add(belegverweisField.Compare(param.BelegVerweisidentifikator, CompareType.Equal));
                if (param.BelegVerweisidentifikatorList != null)
                {
                    foreach (int id in param.BelegVerweisidentifikatorList)
                    {
                        orCond.Add(belegverweisField.Compare(id, CompareType.Equal));
                    }
                }
                filter.And.Add(orCond);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKassenbelegList: Filter created successfully.");

                serviceResult.Value = this.dataAccessService.Read<IElektrKassenbelegList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKassenbelegList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrKassenbelegList: Creating list failed!");
                }
            }
            return serviceResult;
        }
        #endregion

        #region GetElektrZahlsatzList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrZahlsatz"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Zahlsätzen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrZahlsatzList> GetElektrZahlsatzList(IContext context, ElektrBelegParams param)
        {
            // Reads payment records for one voucher reference, following the same
            // cache-then-database pattern as GetElektrKassenbelegList but without any identifier
            // list check.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrZahlsatzList: Called with valid parameters.");

        
             ServiceResultValueBase<IElektrZahlsatzList> serviceResult = new
                ServiceResultValueBase<IElektrZahlsatzList>();
             
            
             
            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // Every call with a cache manager tries "LetzteBuchung" first, whatever list type the
            // parameters name.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IElektrZahlsatzList cacheResult = outCache.GetMappedDataObjectList<IElektrZahlsatzList>();
                if (cacheResult != null && cacheResult.Count == 1
                    && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                {
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }

            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // Matches all payment records whose reference identifier equals the requested one.
                // A zero identifier is not rejected and is compared as it is.
                filter.And.Compare("ElektrZahlsatz", "Belegverweisidentifikator", param.BelegVerweisidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrZahlsatzList: Filter created successfully.");

                serviceResult.Value = this.dataAccessService.Read<IElektrZahlsatzList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrZahlsatzList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrZahlsatzList: Creating list failed!");
                }
            
            }
            return serviceResult;
        }
        #endregion

        #region GetElektrRechnungspositionList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrRechnungsposition"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Rechnungspositionen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrRechnungspositionList> GetElektrRechnungspositionList(IContext context, ElektrBelegParams param)
        {
            // Reads invoice lines for one voucher reference, using the same single-entry cache
            // rule as the other electronic document readers.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungspositionList: Called with valid parameters.");

            ServiceResultValueBase<IElektrRechnungspositionList> serviceResult = new
                ServiceResultValueBase<IElektrRechnungspositionList>();

            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // The cached invoice lines are used only when the cache holds exactly one line, so an
            // invoice with several lines is always read from the database.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IElektrRechnungspositionList cacheResult = outCache.GetMappedDataObjectList<IElektrRechnungspositionList>();
                if (cacheResult != null && cacheResult.Count == 1
                    && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                {
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }

            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // Filters on the reference identifier alone, so all lines of the referenced
                // invoice are returned.
                filter.And.Compare("ElektrRechnungsposition", "Belegverweisidentifikator", param.BelegVerweisidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungspositionList: Filter created successfully.");

                serviceResult.Value = this.dataAccessService.Read<IElektrRechnungspositionList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungspositionList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungspositionList: Creating list failed!");
                }
            }
            return serviceResult;
        }
        #endregion

        #region GetElektrSteuerpositionList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrSteuerposition"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Steuerpositionen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrSteuerpositionList> GetElektrSteuerpositionList(IContext context, ElektrBelegParams param)
        {
            // Reads tax lines for one voucher reference, with the same cache-then-database order
            // as the invoice line reader.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrSteuerpositionList: Called with valid parameters.");

            ServiceResultValueBase<IElektrSteuerpositionList> serviceResult = new
                ServiceResultValueBase<IElektrSteuerpositionList>();

            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // As with invoice lines, a cached list with more than one tax line never matches and
            // the call goes to the database.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IElektrSteuerpositionList cacheResult = outCache.GetMappedDataObjectList<IElektrSteuerpositionList>();
                if (cacheResult != null && cacheResult.Count == 1
                    && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                {
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }

            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // Only the reference identifier is compared, so every tax line linked to that
                // reference is returned.
                filter.And.Compare("ElektrSteuerposition", "Belegverweisidentifikator", param.BelegVerweisidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrSteuerpositionList: Filter created successfully.");

                serviceResult.Value = this.dataAccessService.Read<IElektrSteuerpositionList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrSteuerpositionList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrSteuerpositionList: Creating list failed!");
                }
            }
            return serviceResult;
        }
        #endregion

        #region GetElektrRechnungsbelegList
        /// <summary>
        /// Liefert eine Liste von <see cref="IElektrRechnungsbeleg"/> entsprechend des 
        /// Belegverweises.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Statische Daten zur Suche von zugehörigen Rechnungsbelegen (Primärschlüssel)</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultValueBase<IElektrRechnungsbelegList> GetElektrRechnungsbelegList(IContext context, ElektrBelegParams param)
        {
            // Reads invoice vouchers for one voucher reference, again trying the "LetzteBuchung"
            // cache before the database.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungsbelegList: Called with valid parameters.");

            ServiceResultValueBase<IElektrRechnungsbelegList> serviceResult = new
                ServiceResultValueBase<IElektrRechnungsbelegList>();

            // Lesezugriffe über Cache
            bool cacheRead = false;
            IDataCache outCache = null;

            // A hit requires one cached voucher whose reference identifier equals the requested
            // one; the cached list's Copy is then returned.
            if (this.dataCacheManager != null && this.dataCacheManager.TryGetCache("LetzteBuchung", out outCache))
            {
                IElektrRechnungsbelegList cacheResult = outCache.GetMappedDataObjectList<IElektrRechnungsbelegList>();
                if (cacheResult != null && cacheResult.Count == 1
                    && cacheResult[0].Belegverweisidentifikator == param.BelegVerweisidentifikator)
                {
                    serviceResult.Value = cacheResult.Copy();
                    cacheRead = true;
                }
            }
                  
            if (!cacheRead)
            {
                // Filter anlegen.
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                // On a miss all invoice vouchers with the given reference identifier are read with
                // the plain Read call.
                filter.And.Compare("ElektrRechnungsbeleg", "Belegverweisidentifikator", param.BelegVerweisidentifikator, CompareType.Equal);

                Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungsbelegList: Filter created successfully.");

                serviceResult.Value = this.dataAccessService.Read<IElektrRechnungsbelegList>(context, filter);

                if (serviceResult != null)
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungsbelegList: List created successfully.");
                }
                else
                {
                    Tracer.Information(TraceCategories.Default, "VorschlagsbuchenBusinessObject.GetElektrRechnungsbelegList: Creating list failed!");
                }
            }
            return serviceResult;
        }
        #endregion

        #region CopyBeleginfo
        /// <summary>
        /// Kopiert die Beleginformationen einer Buchung auf eine andere Buchung.
        /// </summary>
        /// <param name="context">Das Context-Objekt.</param>
        /// <param name="param">Schlüssel der Quell- und der Zielbuchung.</param>
        /// <returns>Ergebnis des Vorgangs.</returns>
        public ServiceResultErrorContainerRefreshInfoBase CopyBeleginfo(Context context,
            CopyBeleginfoParams param)
        {
            // Only the parameters are checked. The context is passed on to the stored procedure
            // and to the refresh information unchecked.
            Guard.ArgumentNotNull(param, "param");

            // The result gets the validation manager so it can hold error messages, but this
            // method adds none itself.
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(
                this.validationManager);
            // The procedure receives name and value pairs. The first four keys identify the source
            // booking by batch, voucher, split counter and follow-up counter, and the four keys
            // ending in Neu identify the target booking in the same order.
            this.dataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_Fibu_BeleginfoKopieren",
                "Stapelidentifikator", param.StapelidentifikatorFrom,
                "Belegidentifikator", param.BelegidentifikatorFrom,
                "Splittsatzzaehler", param.SplittsatzzaehlerFrom,
                "Folgebuchungszaehler", param.FolgebuchungszaehlerFrom,
                "StapelidentifikatorNeu", param.StapelidentifikatorTo,
                "BelegidentifikatorNeu", param.BelegidentifikatorTo,
                "SplittsatzzaehlerNeu", param.SplittsatzzaehlerTo,
                "FolgebuchungszaehlerNeu", param.FolgebuchungszaehlerTo
                );

            // Refreshinfo setzen.
            serviceResult.RefreshInfo[context].TemporalDataVersion.Set(
                this.dataAccessService.GetTemporalDataVersionForRefreshInfo(context));

            // Sowohl der Kassenbeleg wie auch die Belegarchivdaten werden geändert, betrifft 
            // damit aber immer das komplette Bewegungsdaten-Paket.
            serviceResult.RefreshInfo[context].Bewegungsdaten.StapelIds.Add(param.StapelidentifikatorTo);

            // The returned refresh information carries the temporal data version read after the
            // procedure ran and the target batch identifier. The source batch is not listed, so
            // only the target batch is reported as changed movement data.
            return serviceResult;
        }
        #endregion
    }
}
