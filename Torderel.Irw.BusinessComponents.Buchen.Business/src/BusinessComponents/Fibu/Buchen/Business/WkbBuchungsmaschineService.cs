/*
 * Carries recurring bookings into a new fiscal year and completes bookings produced by the booking
 * engine with their recurring-booking data. For the year change, the service loads the source
 * year's recurring-booking data and finds the single recurring-booking batch of the target year.
 * It adds a new document group there, then copies every data object with batch id, fiscal year,
 * group counter and document date replaced, and writes the copies in one transaction.
 * CreateBuchungen runs a FibuBuchungsmaschine check and then copies each input document's
 * recurring-booking record onto the matching output document. Every public method returns a result
 * container built on the validation manager, whose refresh info records the changed data per
 * context.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Service für Wiederkehrende Buchungen
    /// </summary>
    [Service(typeof(IWkbBuchungsmaschineService), AddOnDemand = true)]
    public class WkbBuchungsmaschineService : ServiceBase, IWkbBuchungsmaschineService, IExtenderBuchungsmaschineService
    {
        #region Fields

        /// <summary>
        /// Backing fields for the injected dependencies below; some methods use these fields
        /// directly instead of the properties, so both names refer to the same instance.
        /// </summary>
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService selectionService;
        private IExtendedTypeCatalogService extendedTypeCatalogService;
        /// <summary>
        /// Also passed straight into every FibuBuchungsmaschine that CreateBuchungen builds.
        /// </summary>
        private IValidationManager validationManager;
        private IWkbBuchenDataService wkbBuchenDataService;
        private IBuchungsstapelService buchstapelService;
        /// <summary>
        /// Used only when the caller supplies a protocol call id, to write the year-change runtime
        /// log.
        /// </summary>
        private IJueProtocolService jueProtocolService;

        #endregion Fields

        #region Dependencies

        /// <summary>
        /// Gets or sets the BUSchluessel service.
        /// </summary>
        /// <value>The BUSchluessel service.</value>
        [ServiceDependency(Type = typeof(IBUSchluesselService))]
        public IBUSchluesselService BUSchluesselService { get; set; }

        /// <summary>
        /// Gets or sets the FinReInfo service.
        /// </summary>
        /// <value>The FinReInfo service.</value>
        [ServiceDependency(Type = typeof(IFinReInfoService))]
        public IFinReInfoService FinReInfoService { get; set; }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        /// <summary>
        /// Gets / Sets reference to the Buchungsstapel service.
        /// </summary>
        [ServiceDependency]
        public IBuchungsstapelService BuchstapelService
        {
            get { return buchstapelService; }
            set { buchstapelService = value; }
        }

        /// <summary>
        /// Gets or sets the data access service.
        /// </summary>
        /// <value>The data access service.</value>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get { return dataAccessService; }
            set { dataAccessService = value; }
        }

        /// <summary>
        /// Gets / Sets reference to the extended selection service.
        /// </summary>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get { return selectionService; }
            set { selectionService = value; }
        }

        /// <summary>
        /// Gets or sets the extended type catalog service.
        /// </summary>
        /// <value>The extended type catalog service.</value>
        [ServiceDependency(Type = typeof(IExtendedTypeCatalogService))]
        public IExtendedTypeCatalogService ExtendedTypeCatalogService
        {
            get { return extendedTypeCatalogService; }
            set { extendedTypeCatalogService = value; }
        }

        /// <summary>
        /// Gets or sets the Wkb buchen data service.
        /// </summary>
        /// <value>The Wkb buchen data service.</value>
        [ServiceDependency]
        public IWkbBuchenDataService WkbBuchenDataService
        {
            get { return wkbBuchenDataService; }
            set { wkbBuchenDataService = value; }
        }

        /// <summary>
        /// Gets / Sets reference to the Jahresübernahme Protokoll-Service.
        /// </summary>
        [ServiceDependency]
        public IJueProtocolService JueProtocolService
        {
            get
            {
                return jueProtocolService;
            }
            set
            {
                jueProtocolService = value;
            }
        }

        /// <summary>
        /// Gets or sets the com bumo service.
        /// </summary>
        /// <value>The com bumo service.</value>
        [ServiceDependency(Type = typeof(IComBuchungsmodulService))]
        public IComBuchungsmodulService ComBumoService { get; set; }

        /// <summary>
        /// Gets or sets the caching service.
        /// </summary>
        /// <value>The caching service.</value>
        [ServiceDependency(Type = typeof(IBuchenDataCachingService))]
        public IBuchenDataCachingService CachingService { get; set; }

        #endregion Dependencies

        #region IWkbBuchungsmaschineService Member

        /// <summary>
        /// Updates the wiederkehrende buchung list.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="wiederkehrendeBuchungList">The wiederkehrende buchung list.</param>
        /// <returns></returns>
        public ServiceResultErrorContainerRefreshInfoBase UpdateWiederkehrendeBuchungList(Context context,
            IWiederkehrendeBuchungList wiederkehrendeBuchungList)
        {
            // The container is created before the write so that it can be returned even when the
            // write fails; in that case it carries no refresh info.
            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            try
            {
                // The whole list goes through one Write call, and the number of affected rows is
                // not checked; only its refresh info is kept.
                ServiceResultValueRefreshInfoBase<int> rowsAffected =
                    this.DataAccessService.Write<IWiederkehrendeBuchungList>(
                    context,
                    wiederkehrendeBuchungList);
                // Refresh info is keyed by context, so callers can refresh exactly the data that
                // changed for this client and year.
                resultErrorContainer.RefreshInfo[context].Add(rowsAffected.RefreshInfo);
            }
            catch (Exception x)
            {
                // The exception is traced and then rethrown, so a failed save reaches the caller.
                this.ServerTrace(TraceCategories.Default, x);
                throw;
            }
            return resultErrorContainer;
        }

        /// <summary>
        ///  wiederkehrende Buchungen komplett weitergeben! 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultErrorContainerRefreshInfoBase WiederkehrendeBuchungJahresUebernahme(Context context,
            WkbBuchungsmaschineParams param)
        {
            // Both the source and the target context are required: the source supplies the data
            // and the log target, and the target receives the new batch entries.
            Guard.ArgumentNotNull(context, "WiederkehrendeBuchungJahresUebernahme: context");
            Guard.ArgumentNotNull(param, "WiederkehrendeBuchungJahresUebernahme: param");
            Guard.ArgumentNotNull(param.ContextFrom, "WiederkehrendeBuchungJahresUebernahme: param.ContextFrom");
            Guard.ArgumentNotNull(param.ContextTo, "WiederkehrendeBuchungJahresUebernahme: param.ContextTo");

            // Vor Update ggf. Default setzen. Wird beim Updaten auch vorgenommen, hier also nur zum Prüfen, benötigt vom JuE-Protokoll.
            if (String.IsNullOrEmpty(param.ContextFrom.TransactionDescription))
            {
                param.ContextFrom.TransactionDescription = "WiederkehrendeBuchungJahresUebernahme";
            }
            if (String.IsNullOrEmpty(param.ContextTo.TransactionDescription))
            {
                param.ContextTo.TransactionDescription = "WiederkehrendeBuchungJahresUebernahme";
            }

            // Logging is optional: logInfo stays null unless a protocol call id is given, and
            // every later Enter, exception and Leave call is skipped in that case.
            JueLogLaufzeitInfo logInfo = null;
            if (param.AufrufIdProtokoll != null)
            {
                logInfo = new JueLogLaufzeitInfo();
                logInfo.AufrufId = (int)param.AufrufIdProtokoll;
                // Fixed area id passed to the year-change protocol for this step.
                logInfo.BereichId = 10;
                // Enter is written against the source context; the finally block writes the
                // matching Leave against the same context, so each Enter is paired with a Leave
                // even when an exception escapes.
                this.jueProtocolService.WriteLogFileLaufzeitProtokollEnter(param.ContextFrom, logInfo);
            }
            // Rückmeldung für Service leeren.
            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            try
            {
                // The source year's recurring bookings are read as of the end of the source fiscal
                // year; WjEnd is stored as a year-month-day number and converted to a DateTime
                // first.
                IWkbBuchenData wkbBuchenData = this.WkbBuchenDataService.GetBuchenDataJaUeb(param.ContextFrom, DateTimeHelper.ConvertJJJJMMTTToDateTime(param.ContextFrom.WjEnd));
                // The start of the target fiscal year becomes the new document date of every
                // copied Beleg.
                DateTime datum = DateTimeHelper.ConvertJJJJMMTTToDateTime(param.ContextTo.WjBegin);
                // With no recurring bookings in the source year, nothing is created in the target
                // year, and an empty container is returned after the Leave log.
                if (wkbBuchenData != null && wkbBuchenData.WiederkehrendeBuchungList != null && wkbBuchenData.WiederkehrendeBuchungList.Count > 0)
                {
                    // Stapel
                    ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> getStapelResult =
                        this.getWkbStapel(param.ContextTo);
                    // The batch lookup's refresh info is recorded and the target context's
                    // temporal data version is updated, so that later reads in this method see the
                    // current batch state.
                    resultErrorContainer.RefreshInfo[param.ContextTo].Add(getStapelResult.RefreshInfo);
                    param.ContextTo.UpdateTemporalDataVersion(resultErrorContainer.RefreshInfo);

                    IBuchungsstapelViewList stapelList = getStapelResult.Value;
                    // Copying happens only when exactly one recurring-booking batch exists; zero
                    // or several batches silently skip the whole transfer without an error.
                    if (stapelList != null && stapelList.Count == 1)
                    {
                        // Da es nur einen geben kann, nutze es 
                        int stapelId = stapelList[0].Stapelidentifikator;

                        // Beleg-Gruppe
                        BuchungsstapelBeleggruppenParams bsbparams = new BuchungsstapelBeleggruppenParams();
                        bsbparams.StapelIdentifikator = stapelId;
                        // The new document group must be added before the maximum group counter is
                        // read on the next step, because that read is what returns the number of
                        // this new group.
                        ServiceResultErrorContainerRefreshInfoBase beleggruppenErgebnis = this.BuchstapelService.AddNewBeleggruppe(param.ContextTo, bsbparams);
                        param.ContextTo.UpdateTemporalDataVersion(beleggruppenErgebnis.RefreshInfo);
                        resultErrorContainer.RefreshInfo[param.ContextTo].Add(beleggruppenErgebnis.RefreshInfo);

                        // The highest group counter of the batch, which is now the group just
                        // added, is written into every copied Beleg as its Beleggruppenzaehler.
                        Int16 belegGruppe = this.wkbBuchenDataService.GetMaxBeleggruppenzaehler(param.ContextTo, new StapelidentifikatorParams(stapelId));

                        // Belegdatensätze anpassen
                        List<IExtendedMappedDataObjectList> daten = new List<IExtendedMappedDataObjectList>();
                        // Each data object list of the loaded data set produces exactly one list
                        // in daten, in the same order, including lists that stay empty.
                        foreach (DataObjectList dol in wkbBuchenData.DOS.DataObjectLists)
                        {
                            DataObjectList newDataOL = dol.Clone() as DataObjectList;
                            if (dol != null && dol.Count > 0)
                            {
                                foreach (DataObject dataObject in dol)
                                { // Copy-Referenz für die DOS
                                    // All changes below are made on this copy; the loaded
                                    // dataObject itself is never changed.
                                    var dataObjectCopy = dataObject.Copy();

                                    // The four helpers map a type name to the property to
                                    // overwrite, or to null if the type has none. For example, a
                                    // Beleg gets all four (Stapelidentifikator, Belegdatum, WJ,
                                    // Beleggruppenzaehler), a Belegsatz only WJ and
                                    // Stapelidentifikator, and an unlisted type is copied
                                    // unchanged.
                                    string stapelIdProperty = getPropertyStapelId(dataObject.TypeName);
                                    string belegDatumProperty = getPropertyBelegDatum(dataObject.TypeName);
                                    string wjProperty = getPropertyWj(dataObject.TypeName);
                                    string beleggruppeProperty = getBeleggruppe(dataObject.TypeName);

                                    if (wjProperty != null)
                                    { //Neue Daten einsetzen
                                        // WJ receives the raw WjBegin value of the target context,
                                        // the same value that was converted into datum above.
                                        dataObjectCopy[wjProperty] = param.ContextTo.WjBegin;
                                    }
                                    if (beleggruppeProperty != null)
                                    {
                                        dataObjectCopy[beleggruppeProperty] = belegGruppe;
                                    }
                                    if (stapelIdProperty != null)
                                    { //Neue Daten einsetzen
                                        dataObjectCopy[stapelIdProperty] = stapelId;
                                    }
                                    if (belegDatumProperty != null)
                                    {
                                        dataObjectCopy[belegDatumProperty] = datum;
                                    }
                                    // Richtige Liste mit geänderten Daten befüllen
                                    newDataOL.Add(dataObjectCopy);
                                }
                            }
                            daten.Add(newDataOL as IExtendedMappedDataObjectList);
                        }

                        // Transaktion, falls Context nicht in einer Transaktion steckt, starten
                        bool transaktionGestarted = false;
                        if (!param.ContextTo.IsInActiveTransaction)
                        {
                            transaktionGestarted = true;
                            // StartTransaction returns a new context, which replaces
                            // param.ContextTo so the write and the caller both use the
                            // transactional context.
                            param.ContextTo = this.dataAccessService.StartTransaction(param.ContextTo) as Context;
                        }
                        try
                        {
                            // Daten speichern
                            ServiceResultValueRefreshInfoBase<int> result = this.dataAccessService.WriteList(param.ContextTo, daten);
                            if (transaktionGestarted)
                            {
                                // Commit only the transaction opened here, and again take over the
                                // returned context.
                                param.ContextTo = this.dataAccessService.SaveTransaction(param.ContextTo) as Context;
                            }
                            // Only the write's refresh info is added to the container here; the
                            // batch and group refresh info were added earlier.
                            resultErrorContainer.RefreshInfo[param.ContextTo].Add(result.RefreshInfo);
                            param.ContextTo.UpdateTemporalDataVersion(resultErrorContainer.RefreshInfo);
                        }
                        // Fehlerbehanldlung, falls Schreiben nicht klappt
                        catch
                        {
                            // Only a transaction opened by this method is rolled back; the
                            // exception is rethrown so that the outer handler logs it and passes
                            // it on.
                            if (transaktionGestarted)
                            {
                                param.ContextTo = this.dataAccessService.AbortTransaction(param.ContextTo) as Context;
                            }
                            throw;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Unlike the other methods, this one rethrows after logging, so a failed year
                // change reaches the caller as an exception.
                if (logInfo != null)
                {
                    logInfo.LogException(exc);
                }
                throw;
            }
            finally
            {
                if (logInfo != null)
                {
                    // The Leave entry also goes to the source context, matching the Enter call.
                    this.jueProtocolService.WriteLogFileLaufzeitProtokollLeave(param.ContextFrom, logInfo);
                }
            }
            return resultErrorContainer;
        }

        /// <summary>
        /// Only Beleg rows have a document group counter.
        /// </summary>
        private static string getBeleggruppe(string typeName)
        {
            switch (typeName)
            {
                case "Beleg":
                    return "Beleggruppenzaehler";
                default:
                    return null;
            }
        }

        /// <summary>
        /// The six types that carry the fiscal year column; the same six appear in
        /// getPropertyStapelId.
        /// </summary>
        private static string getPropertyWj(string typeName)
        {
            switch (typeName)
            {
                case "Beleg":
                    return "WJ";
                case "Belegsatz":
                    return "WJ";
                case "StandardErweiterung":
                    return "WJ";
                case "OposEingabe":
                    return "WJ";
                case "WiederkehrendeBuchung":
                    return "WJ";
                case "ZusatzattributOhneTyp":
                    return "WJ";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only Beleg rows carry a document date, so only they are moved to the start of the target
        /// year.
        /// </summary>
        private static string getPropertyBelegDatum(string typeName)
        {
            switch (typeName)
            {
                case "Beleg":
                    return "Belegdatum";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every type with a fiscal year column also carries the batch id and is moved to the
        /// target year's batch.
        /// </summary>
        private static string getPropertyStapelId(string typeName)
        {
            switch (typeName)
            {
                case "Beleg":
                    return "Stapelidentifikator";
                case "Belegsatz":
                    return "Stapelidentifikator";
                case "StandardErweiterung":
                    return "Stapelidentifikator";
                case "OposEingabe":
                    return "Stapelidentifikator";
                case "WiederkehrendeBuchung":
                    return "Stapelidentifikator";
                case "ZusatzattributOhneTyp":
                    return "Stapelidentifikator";
                default:
                    return null;
            }
        }

        #endregion

        #region IExtenderBuchungsmaschineService Member

        /// <summary>
        ///  Erstellen von Buchungen
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="transferStapelInp"></param>
        /// <param name="transferStapelOut"></param>
        /// <returns></returns>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
            Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapelInp,
            TransferStapel transferStapelOut)
        {
            // Only the parameters are guarded up front; the batch checks below throw inside the
            // try, are traced there and passed on.
            Guard.ArgumentNotNull(buchenParameter, "buchenParameter");

            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            // Any exception from here on, including the BuchenException from the checks, is traced
            // and rethrown, so a failed booking reaches the caller.
            try
            {
                // Checks
                ThrowExceptionIf(transferStapelInp == null ||
                                 transferStapelInp.belege == null ||
                                 transferStapelInp.belege.Count < 1, "missing input data");
                ThrowExceptionIf(transferStapelOut == null, "missing output data");
                // A new booking engine is built for each call from this service's dependencies; it
                // keeps no state between calls.
                FibuBuchungsmaschine wkbBuchungsmaschine = new FibuBuchungsmaschine(
                    this.dataAccessService,
                    this.validationManager,
                    this.ComBumoService,
                    this.CachingService,
                    this.BUSchluesselService,
                    this.FinReInfoService);
                // The engine's check runs on the input and output batches before the
                // recurring-booking data is taken over below.
                wkbBuchungsmaschine.Pruefen(context, buchenParameter, transferStapelInp, transferStapelOut);

                // Check
                foreach (TransferBeleg transferBeleg in transferStapelInp.belege)
                {
                    foreach (TransferBeleg transferBelegOut in transferStapelOut.belege)
                    {
                        if (transferBelegOut.beleg.Stapelidentifikator == transferBeleg.beleg.Stapelidentifikator &&
                            transferBelegOut.beleg.Belegidentifikator == transferBeleg.beleg.Belegidentifikator)
                        {
                            // The output document gets a copy of the record, not the input's
                            // instance, and the inner search stops at the first matching output
                            // document.
                            transferBelegOut.wiederkBuchung = transferBeleg.wiederkBuchung.Copy();
                            break;
                        }
                    }
                }
                // Every output document must have received a record; one left without a record
                // fails the whole call.
                foreach (TransferBeleg transferBelegOut in transferStapelOut.belege)
                {
                    if (transferBelegOut.wiederkBuchung == null)
                    {
                        throw new BuchenException("Wkb data not found.");
                    }
                }

                // The output batch id is reported as changed movement data only when all checks
                // above pass.
                resultErrorContainer.RefreshInfo[context].Bewegungsdaten.StapelIds.Add(transferStapelOut.stapel.Stapelidentifikator);

                // Success is traced as information so that a completed run shows in the trace log.
                Tracer.Information(TraceCategories.Default, "WkbBuchungsmaschineService.CreateBuchungen");
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
                throw;
            }
            return resultErrorContainer;
        }

        /// <summary>
        /// Verdichtungen löschen: keine Aktion, liefert einen leeren Ergebniscontainer.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="transferStapel"></param>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapel)
        {
            // Rückmeldung für Service leeren.
            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            // No consolidation data exists for recurring bookings, so a fresh container with no
            // refresh info is returned.
            return resultErrorContainer;
        }

        /// <summary>
        /// Verdichtungen schreiben: keine Aktion, liefert einen leeren Ergebniscontainer.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="transferStapel"></param>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapel)
        {
            // Rückmeldung für Service leeren.
            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            return resultErrorContainer;
        }

        /// <summary>
        /// Daten löschen: keine Aktion, liefert einen leeren Ergebniscontainer.
        /// </summary>
        /// <param name="context">The context.</param>
        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context,
            DeleteDataParams deleteparams)
        {
            // Rückmeldung für Service leeren.
            ServiceResultErrorContainerRefreshInfoBase resultErrorContainer = new ServiceResultErrorContainerRefreshInfoBase(
                this.ValidationManager);

            // The delete parameters are ignored; nothing is deleted and the container stays empty.
            return resultErrorContainer;
        }

        /// <summary>
        /// Erstellen Buchungen.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="buchenContainerInp"></param>
        /// <param name="buchenContainerOut"></param>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainerInp,
            IBuchenContainer buchenContainerOut)
        {
            // The overloads based on IBuchenContainer are not supported here; only the
            // TransferStapel overloads above do work.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Clears the verdichtungen daten.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="buchenContainer"></param>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Schreibt die Verdichtungen.
        /// </summary>
        /// <param name="context">Die Kontextinformationen des aktuellen Mandanten.</param>
        /// <param name="buchenParameter">Die Buchungsparametern.</param>
        /// <param name="buchenContainer">Der Container mit Konium- und Verdichtungsdaten zum Speichern.</param>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        #endregion

        #region Private Member

        /// <summary>
        /// Wirft eine Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenException wenn die angebene Bedingung erfüllt ist.
        /// </summary>
        /// <param name="condition">True: Exception wird geworfen.</param>
        /// <param name="fehlertext">Enthält den Fehlertext, der zurückgemeldet wird.</param>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            // The message is prefixed with the service name so that the source of the error shows
            // in the trace.
            if (condition)
                throw new BuchenException("WkbBuchungsmaschineService: " + fehlertext);
        }

        /// <summary>
        /// Den Stapel aus der Datenbank laden
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> getWkbStapel(Context context)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(context, "getWkbStapel: Context");
            ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> result =
                this.BuchstapelService.GetWKBStapel(context, true);
            if (result.ErrorContainer == null || result.ErrorContainer.Count == 0)
            {
                // The temporal data version is advanced only when the lookup reported no errors,
                // so a failed lookup does not mark data as refreshed.
                context.UpdateTemporalDataVersion(result.RefreshInfo);
            }
            return result;
        }
        #endregion
    }
}
