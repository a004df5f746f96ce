/*
 * Exposes the suggested-posting lookups as a service. Each public method checks its two arguments,
 * builds a fresh VorschlagsbuchenBusinessObject from the injected data access, statement,
 * validation and cache services, and returns that object's result unchanged. The four dependencies
 * are set through properties marked for injection and are read only when CreateBusinessObject
 * runs, so they must be assigned before the first call. Any exception inside a method is written
 * to the server trace. The list methods then return null, while CopyBeleginfo returns an error
 * container built before the call, holding the exception as error 88889.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    using System;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Validation;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Interface;

    /// <summary>
    /// Implementierung der Dienste, die im Zusammenhang mit der Verarbeitung der Vorschlagserfassung stehen.
    /// </summary>
    [Service(typeof(IVorschlagsbuchenService), AddOnDemand = true)]
    public class VorschlagsbuchenService : ServiceBase, IVorschlagsbuchenService
    {
        /// <summary>
        /// Enthält die Instanz von IDataAccessService.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Enthält die Instanz von IExtendedSqlStatementService.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Enthält die Instanz von IValidationManager.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Gets or sets the data access service.
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            // CreateBusinessObject hands over this backing field rather than the property, so
            // whatever is assigned through the setter is what every later business object
            // receives.
            get
            {
                return this.dataAccessService;
            }

            set
            {
                this.dataAccessService = value;
            }
        }

        /// <summary>
        /// Gets or sets the statement service.
        /// </summary>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            // Same pattern as DataAccessService: the value assigned here is passed on as it is to
            // each business object built after the assignment.
            get
            {
                return this.statementService;
            }

            set
            {
                this.statementService = value;
            }
        }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            // Besides going to each business object, this instance also builds the initial error
            // container that CopyBeleginfo returns when the business object call fails.
            get
            {
                return this.validationManager;
            }

            set
            {
                this.validationManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the data cache manager.
        /// </summary>
        [ServiceDependency]
        public IDataCacheManager DataCacheManager { get; set; }

        /// <summary>
        /// Ermittelt die Buchungsvorschläge aus der Datenbank.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Das Business-Objekt des Buchungsvorschlags.</returns>
        public ServiceResultValueBase<IBuchungsvorschlagList> GetVorschlagList(Context context, VorschlagsbuchenParams param)
        {
            // Every public method has this shape, and the argument checks sit inside the try. If a
            // check throws, the caller gets the same null result as for a database failure rather
            // than an exception.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // A new business object per call means no state carries over between requests;
                // only the injected services are shared.
                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();
                return bo.GetVorschlagList(context, param);
            }
            catch (Exception exception)
            {
                // The exception is traced and dropped, and control falls through to the null
                // return below. Callers must treat null as failure and look in the server trace
                // for the cause.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Liefert die zum übergebenen Beleg zugehörigen Belege aus der Datenbank.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Das erwartete Steuerobjekt.</param>
        /// <returns>Das Ergebnisobjekt.</returns>
        public ServiceResultValueBase<IBelegList> GetBelegList(Context context, BelegVerweisParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                // GetBelegVerweisList below takes the same BelegVerweisParams but asks the
                // business object for the references rather than the documents themselves.
                return bo.GetBelegList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt die Verweise auf andere Belege.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Das erwartete Steuerobjekt.</param>
        /// <returns>Das Ergebnisobjekt.</returns>
        public ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisList(Context context, BelegVerweisParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                // Only the business-object method differs from GetBelegList; the parameter type
                // and the error handling are the same.
                return bo.GetBelegVerweisList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Liefert die zum übergebenen Beleg zugehörigen Belege aus der Datenbank.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Das erwartete Steuerobjekt.</param>
        /// <returns>Das Ergebnisobjekt.</returns>
        public ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisExtList(Context context, BelegVerweisExtParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                // Takes the extended parameter type BelegVerweisExtParams but returns the same
                // IBelegVerweisList type as GetBelegVerweisList.
                return bo.GetBelegVerweisExtList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt Kontoauszüge für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Kontoauszüge.</returns>
        public ServiceResultValueBase<IElektrKontoauszugList> GetElektrKontoauszugList(Context context, ElektrBelegParams param)
        {
            // The electronic-document lookups from here on all take ElektrBelegParams. They differ
            // only in which business-object method they call and which list type comes back.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrKontoauszugList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            // Within this method, null is produced only after a caught exception; any other null
            // would have to come from the business object itself.
            return null;
        }

        /// <summary>
        /// Ermittelt Rechnungspositionen für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Rechnungspositionen.</returns>
        public ServiceResultValueBase<IElektrRechnungspositionList> GetElektrRechnungspositionList(Context context, ElektrBelegParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrRechnungspositionList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            // As in the other lookups, an exception from the query ends here as a null result with
            // no error detail for the caller.
            return null;
        }

        /// <summary>
        /// Ermittelt Steuerpositionen für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Steuerpositionen.</returns>
        public ServiceResultValueBase<IElektrSteuerpositionList> GetElektrSteuerpositionList(Context context, ElektrBelegParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrSteuerpositionList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt Zahlsätze für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Zahlsätze.</returns>
        public ServiceResultValueBase<IElektrZahlsatzList> GetElektrZahlsatzList(Context context, ElektrBelegParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrZahlsatzList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }


        /// <summary>
        /// Ermittelt Kassenbelegliste für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Kassenbelege.</returns>
        public ServiceResultValueBase<IElektrKassenbelegList> GetElektrKassenbelegList(Context context, ElektrBelegParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrKassenbelegList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            // A null result carries no reason, so a caller cannot tell a failed cash-receipt
            // lookup from any other failure without the server trace.
            return null;
        }

        /// <summary>
        /// Ermittelt Rechnungsbeleg für den zugehörigen Beleg.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Aufrufparameter für den Dienst.</param>
        /// <returns>Die Liste der gefundenen Rechnungsbelege.</returns>
        public ServiceResultValueBase<IElektrRechnungsbelegList> GetElektrRechnungsbelegList(Context context, ElektrBelegParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = CreateBusinessObject();

                return bo.GetElektrRechnungsbelegList(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Kopiert die Belegdaten des übergebenen Buchungsbelegs in das Speicherobjekt für Belegdaten.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Das Refresh-DT. <see cref="ServiceResultErrorContainerRefreshInfoBase"/>.</returns>
        public ServiceResultErrorContainerRefreshInfoBase CopyBeleginfo(Context context, CopyBeleginfoParams param)
        {
            // Created before the try so that a failure still yields a non-null container built
            // from the validation manager. It is replaced by the business object's result only on
            // success.
            var validationResult = new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                VorschlagsbuchenBusinessObject bo = this.CreateBusinessObject();

                // On success the business object's container replaces the pre-built one entirely;
                // nothing from the initial instance is merged into it.
                validationResult = bo.CopyBeleginfo(context, param);
            }
            catch (Exception exception)
            {
                // Unlike the list methods, nothing here returns null. The caller gets the initial
                // container with the exception as error 88889.
                this.ServerTrace(TraceCategories.Default, exception);
                IValidationResult valRes = validationResult.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", exception.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", exception.StackTrace);
                validationResult.ErrorContainer.Add(valRes);
            }

            return validationResult;
        }

        /// <summary>
        /// Erzeugt die Buchungsvorschlags-Business-Objekte.
        /// </summary>
        /// <returns>Neuer VorschlagsbuchenBusinessObject.</returns>
        private VorschlagsbuchenBusinessObject CreateBusinessObject()
        {
            // Passes the three fields directly and the DataCacheManager auto-property. A
            // dependency that is still null at this point is handed on as null.
            return new VorschlagsbuchenBusinessObject(this.dataAccessService, this.statementService, this.validationManager, this.DataCacheManager);
        }
    }
}
