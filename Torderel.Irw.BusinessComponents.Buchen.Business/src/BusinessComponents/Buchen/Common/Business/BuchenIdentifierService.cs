/*
 * Exposes the identifier lookups as a service registered for IBuchenIdentifierService. Each public
 * method checks its arguments and builds a fresh BuchenIdentifierBusinessObject from the injected
 * data access and statement services. It then passes the call through to that object. Between
 * calls the service keeps nothing but those two references. Any exception, including a failed
 * argument check, is traced on the server and turned into a null result, so callers test for null
 * instead of catching.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;

    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Service zum Pflegen eines lfd. Belegidentifikators.
    /// </summary>
    [Service(typeof(IBuchenIdentifierService), AddOnDemand = true)]
    public class BuchenIdentifierService : ServiceBase, IBuchenIdentifierService
    {
        #region Members

        //
        // Private attributes
        //

        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;
        
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz der BuchenIdentifierService-Klasse.
        /// </summary>
        [InjectionConstructor]
        public BuchenIdentifierService
                          ([ServiceDependency] IDataAccessService dataAccessService,
                           [ServiceDependency] IExtendedSqlStatementService statementService)
        {
            // Constructor injection supplies both services; a null dependency fails construction
            // rather than a later call.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #endregion

        #region Methods
     
        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        /// <param name="context">Context der Operation</param>
        /// <param name="param">Parameter(s)</param>
        /// <returns>Rückgabewert der Operation</returns>
        public ServiceResultValueBase<int> GetMaxBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            try
            {
                // The checks sit inside try, so a null argument is traced and reported as a null
                // result like any other failure, not thrown to the caller.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                BuchenIdentifierBusinessObject bo = this.CreateBusinessObject();
                return bo.GetMaxBelegidentifikator(context, param);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown after tracing; control falls through to the null
                // return below.
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        public ServiceResultValueBase<int> GetMaxAhkBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Same pattern as GetMaxBelegidentifikator, routed to the Ahk method of the
                // business object.
                BuchenIdentifierBusinessObject bo = this.CreateBusinessObject();
                return bo.GetMaxAhkBelegidentifikator(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        public ServiceResultValueBase<int> GetMaxNabuBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Same pattern, routed to the Nabu method.
                BuchenIdentifierBusinessObject bo = this.CreateBusinessObject();
                return bo.GetMaxNabuBelegidentifikator(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Erzeugung des entsprechenden Business-Objekts.
        /// </summary>
        private BuchenIdentifierBusinessObject CreateBusinessObject()
        {
            // The object holds only the two service references, so a new one per call carries no
            // state from earlier calls.
            return new BuchenIdentifierBusinessObject(this.dataAccessService, this.statementService);
        }
        
        #endregion
    }
}
