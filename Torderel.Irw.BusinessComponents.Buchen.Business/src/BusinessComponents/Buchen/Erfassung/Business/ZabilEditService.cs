/*
 * Publishes the foreign-payment lookups as an on-demand service whose three dependencies arrive
 * through the injection constructor. Each public method checks its arguments, builds a new
 * ZabilEditBusinessObject from the stored services and returns that object's result unchanged.
 * Exceptions, including any from the argument checks, are written to the server trace, and the
 * method returns null instead of throwing.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    using System;
    using System.Collections.Generic;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Interface;

    /// <summary>
    /// Implementierung der Dienste für die Zabil-Erweiterung von Belegen.
    /// </summary>
    [Service(typeof(IZabilEditService), AddOnDemand = true)]
    public class ZabilEditService : ServiceBase, IZabilEditService
    {
        /// <summary>
        /// Unsere Instanz von DataAccessService.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Unsere Instanz von StatementService.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Unsere Instanz von ContextService.
        /// </summary>
        private IContextService contextService;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ZabilEditService"/>-Klasse.
        /// </summary>
        /// <param name="dataAccessService">Data Access Service Instanz.</param>
        /// <param name="statementService">Sql Service Instanz.</param>
        /// <param name="contextService">Context Service Instanz.</param>
        [InjectionConstructor]
        public ZabilEditService(
            [ServiceDependency] IDataAccessService dataAccessService,
            [ServiceDependency] IExtendedSqlStatementService statementService,
            [ServiceDependency] IContextService contextService)
        {
            // Failing here stops construction, so every method below can rely on all three fields
            // being set; the business object repeats the same checks.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(contextService, "contextService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.contextService = contextService;
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'WtkAdlCodes'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Mandanten- und Wirtschaftsjahr-Parameter.</param>
        /// <returns>Erwartetes Business-Objekt.</returns>
        public ServiceResultValueBase<IWtkAdlCodesList> GetAdlCodes(Context context, ZabilEditParams param)
        {
            // The try also covers the argument checks. If a check throws, the call ends in the
            // traced null return below rather than passing the exception to the caller.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                ZabilEditBusinessObject bo = this.CreateBusinessObject();

                return bo.GetAdlCodes(context, param);
            }
            catch (Exception exception)
            {
                // Because the exception is dropped, a null result is the caller's only sign of
                // failure, and the cause is recorded only in the server trace.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'WtkLaenderCodes'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Mandanten- und Wirtschaftsjahr-Parameter.</param>
        /// <returns>Erwartetes Business-Objekt.</returns>
        public ServiceResultValueBase<IWtkLaenderCodesList> GetLaenderCodes(Context context, ZabilEditParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                ZabilEditBusinessObject bo = this.CreateBusinessObject();

                // Hands back the business object's result wrapper unchanged; the contents of param
                // are only checked for null before the call.
                return bo.GetLaenderCodes(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'ZabilErweiterung'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Mandanten- und Wirtschaftsjahr-Parameter.</param>
        /// <returns>Erwartetes Business-Objekt.</returns>
        public ServiceResultValueBase<IZabilErweiterungList> GetZabilErweiterung(Context context, ZabilEditParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                ZabilEditBusinessObject bo = this.CreateBusinessObject();

                // Returns the extension rows selected by the batch and document identifiers
                // carried in param.
                return bo.GetZabilErweiterung(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'ZabilErweiterung' und den Tabellen 'WtkAdlCodes' und 'WtkLaenderCodes'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Zabil Details für den zugehörigen Beleg.</returns>
        public ServiceResultValueBase<ICollection<string>> GetZabilDetails(Context context, ZabilEditParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                ZabilEditBusinessObject bo = this.CreateBusinessObject();

                // The four-strings-per-row list from the business object is passed on unchanged.
                // An empty collection means no row matched, while null means an exception was
                // traced.
                return bo.GetZabilDetails(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return null;
        }

        /// <summary>
        /// Erzeugt das Business-Objekt.
        /// </summary>
        /// <returns>Neuer ZabilEditBusinessObject.</returns>
        private ZabilEditBusinessObject CreateBusinessObject()
        {
            // A fresh business object per call, sharing only the three injected services, so no
            // per-request state outlives the call.
            return new ZabilEditBusinessObject(this.dataAccessService, this.statementService, this.contextService);
        }
    }
}
