/*
 * Exposes the merging of booking tables as a service. Each public method checks its arguments,
 * builds a fresh TabellenmischerBusinessObject from the five constructor-injected services, and
 * passes it the context, the parameters and an error container to fill. The validation manager
 * arrives separately through property injection and is only used to create result containers. The
 * plain variants return an empty ServiceResultRefreshInfoBase and turn a non-empty error container
 * into a BuchenException. The Pro variants hand the filled container back to the caller. In every
 * method an exception is caught and written to the server trace; the plain variants then rethrow it,
 * and the Pro variants add it to the container as error 88889.
 */
using System;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// implements the ITabellenmischerService
    /// </summary>
    [Service(typeof(ITabellenmischerService), AddOnDemand = true)]
    public class TabellenmischerService : ServiceBase, ITabellenmischerService
    {
        /// <summary>
        /// dataaccess-service
        /// </summary>
        private readonly IDataAccessService dataAccessService;

        /// <summary>
        /// Zugriff auf statement-service
        /// </summary>
        private readonly IExtendedSqlStatementService statementService;

        /// <summary>
        /// context-service
        /// </summary>
        private readonly IContextService contextService;

        /// <summary>
        /// mandantdaten-service
        /// </summary>
        private readonly IMdtDatenService mandDatenService;

        /// <summary>
        /// kanzleidaten-Service
        /// </summary>
        private readonly IBeraterProgrammDatenService kanzDatenService;
        /// <summary>
        /// validation manager
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// TabellenmischerService constructor
        /// </summary>
        /// <param name="dataAccessService">DataAccessService</param>
        [InjectionConstructor]
        public TabellenmischerService([ServiceDependency] IDataAccessService dataAccessService,
                                      [ServiceDependency] IExtendedSqlStatementService statementService,
                                      [ServiceDependency] IContextService contextService,
                                      [ServiceDependency] IMdtDatenService mandDatenService,
                                      [ServiceDependency] IBeraterProgrammDatenService kanzDatenService)
        {
            // All five services are required because CreateBusinessObject passes each of them on
            // for every call, so a null argument fails here at construction rather than inside a
            // later merge.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(contextService, "contextService");
            Guard.ArgumentNotNull(mandDatenService, "mandDatenService");
            Guard.ArgumentNotNull(kanzDatenService, "kanzDatenService");
            
            // The fields are readonly, so one set of services serves every call made on this
            // instance.
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.contextService = contextService;
            this.mandDatenService = mandDatenService;
            this.kanzDatenService = kanzDatenService;
        }

        /// <summary>
        /// validation manager
        /// </summary>
        [ServiceDependency(Type = typeof(IValidationManager))]
        public IValidationManager DataAccessService
        {
            // The ServiceDependency attribute names IValidationManager as the type, so the
            // container fills validationManager through this property after construction; until
            // then the field is null.
            get { return this.validationManager; }
            set { this.validationManager = value; }
        }

        /// <summary>
        /// Methode mischt sowohl die auf den Mandanten als auch auf die auf die auf der Kanzlei gepflegten 
        /// Buchungstabellen
        /// </summary>
        /// <param name="context">Arbeitsplatzkontext aus dem Anwendungsbuendel</param>
        /// <param name="param">Übergabeparameter.</param>
        /// <returns>Gibt einen Fehlercode zurueck</returns>
        public ServiceResultRefreshInfoBase MischeBuchungstabellen(Torderel.Irw.Kernel.Context context, TabellenmischerParams param)
        {
            // An empty result is returned on success; failures are traced and rethrown to the
            // caller.
            var result = new ServiceResultRefreshInfoBase();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                // The error container is local: the business object collects its messages here,
                // and afterwards only the first message's MessageId is used.
                var results = new ServiceResultErrorContainerRefreshInfoBase(validationManager);
                this.CreateBusinessObject().MischeBuchungstabellen(context, param, results.ErrorContainer);
                // Any collected message counts as failure, whatever its severity. For example,
                // messages with ids 17 and 4 produce the text ">> COM-Fehler: 17 <<".
                if (results.ErrorContainer.Count > 0)
                {
                    throw new BuchenException(
                        ">> COM-Fehler: " + results.ErrorContainer[0].MessageId.ToString(CultureInfo.InvariantCulture) + " <<");
                }
            }
            catch (Exception ex)
            {
                // This catches both guard failures and the BuchenException thrown above, writes
                // them to the trace and passes them on to the caller.
                ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Methode mischt sowohl die auf den Mandanten als auch auf die auf die auf der Kanzlei gepflegten 
        /// Buchungstabellen pro TORDEREL
        /// </summary>
        /// <param name="context">Arbeitsplatzkontext aus dem Anwendungsbuendel</param>
        /// <returns>Gibt Fehler, Gefahrenhinweise oder Pruefhinweise zurueck</returns>
        public ServiceResultErrorContainerRefreshInfoBase MischeBuchungstabellenPro(Torderel.Irw.Kernel.Context context, TabellenmischerParams param)
        {
            // Unlike the plain variant, the container belongs to the returned result, so errors,
            // danger hints and check hints reach the caller without being thrown.
            var result = new ServiceResultErrorContainerRefreshInfoBase(validationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // A new business object is built for each call; it shares only the service
                // instances held by this class.
                var businessObject = this.CreateBusinessObject();
                businessObject.MischeBuchungstabellenPro(context, param, result.ErrorContainer);
            }
            catch (Exception ex)
            {
                // An exception leaves in the container whatever messages were added before it, and
                // the exception itself is added after them as error 88889.
                ServerTrace(TraceCategories.Default, ex);
                IValidationResult valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }

        /// <summary>
        /// Methode mischt nur auf der Kanzlei gepflegten Buchungstabellen
        /// </summary>
        /// <param name="kanzleicontext">Arbeitsplatzkontext, initialisiert mit Berater-, Mandant- und Wirtschaftsjahr</param>
        /// <param name="param">Übergabeparameter.</param>
        /// <returns>Gibt Fehler, Gefahrenhinweise oder Pruefhinweise zurueck</returns>
        public ServiceResultRefreshInfoBase MischeKanzleitabellen(Torderel.Irw.Kernel.Context kanzleicontext, TabellenmischerParams param)
        {
            // This follows the same pattern as MischeBuchungstabellen, but the business object
            // merges only the tables kept at firm level. It uses a context that already holds
            // consultant, client and fiscal year.
            var result = new ServiceResultRefreshInfoBase();
            try
            {
                Guard.ArgumentNotNull(kanzleicontext, "kanzleicontext");
                Guard.ArgumentNotNull(param, "param");
                var results = new ServiceResultErrorContainerRefreshInfoBase(validationManager);
                this.CreateBusinessObject().MischeKanzleitabellen(kanzleicontext, param, results.ErrorContainer);
                if (results.ErrorContainer.Count > 0)
                {
                    // The text contains only the first MessageId, formatted with the invariant
                    // culture so it reads the same under every server locale.
                    throw new BuchenException(
                        ">> COM-Fehler: " + results.ErrorContainer[0].MessageId.ToString(CultureInfo.InvariantCulture) + " <<");
                }
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Methode mischt nur auf der Kanzlei gepflegten Buchungstabellen pro TORDEREL
        /// </summary>
        /// <param name="kanzleicontext">Arbeitsplatzkontext, initialisiert mit Berater-, Mandant- und Wirtschaftsjahr</param>
        /// <param name="param">Übergabeparameter.</param>
        /// <returns>Gibt Fehler, Gefahrenhinweise oder Pruefhinweise zurueck</returns>
        public ServiceResultErrorContainerRefreshInfoBase MischeKanzleitabellenPro(Torderel.Irw.Kernel.Context kanzleicontext, TabellenmischerParams param)
        {
            // The business object fills this container directly and it is returned as is,
            // including a partly filled container, with the error 88889, when an exception stops
            // the merge midway.
            var result = new ServiceResultErrorContainerRefreshInfoBase(validationManager);
            try
            {
                Guard.ArgumentNotNull(kanzleicontext, "kanzleicontext");
                Guard.ArgumentNotNull(param, "param");

                var businessObject = this.CreateBusinessObject();
                businessObject.MischeKanzleitabellen(kanzleicontext, param, result.ErrorContainer);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
                IValidationResult valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }

        /// <summary>
        /// Erzeugt das BusinessObject und ueberträgt dabei die benötigten Services.
        /// </summary>
        /// <returns>TabellenmischerBusinessObject.</returns>
        private TabellenmischerBusinessObject CreateBusinessObject()
        {
            // Because a new business object is created for every call, no state carries over from
            // one merge to the next.
            return new TabellenmischerBusinessObject(this.dataAccessService,
                                                     this.statementService,
                                                     this.contextService,
                                                     this.mandDatenService,
                                                     this.kanzDatenService);
        }
    }
}
