/*
 * Exposes booking-text reads and writes to the presentation layer as an on-demand
 * IBuchungstextService. Constructor injection supplies the data access and statement services;
 * every call builds a new BuchungstextBusinessObject from them and forwards to it. Any exception
 * thrown inside a method's try block is written to the server trace and the method returns null,
 * so callers must treat a null result as failure rather than expect an exception.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Kapselt Methoden, die von der Darstellungsschicht direkt aufgerufen werden koennen.
    /// Methoden greifen direkt auf BOs zu und koennen im Ablauf beeinflusst werden (DES3.)
    /// </summary>
    [Service(typeof(IBuchungstextService),
        AddOnDemand = true)]
    public class BuchungstextService : ServiceBase, IBuchungstextService
    {
        // Fields
        private IDataAccessService dataAccessService;
        /// <summary>
        /// Kept only to be handed on to each new business object; the service itself builds no
        /// filters or statements.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        // Constructor
        [InjectionConstructor]
        public BuchungstextService(
            [ServiceDependency] IDataAccessService dataAccessService,
            [ServiceDependency] IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        // Methods
        #region Get
        public ServiceResultValueBase<IBUCHTEXTList> Get(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "BuchungstextService.Get:context");
                BuchungstextBusinessObject buchungstextBusinessObject = CreateBusinessObject();
                return buchungstextBusinessObject.Get(context);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }
            // Reached only after an exception was traced, so the caller gets null instead of the
            // exception.
            return null;
        }
        public ServiceResultValueBase<IBUCHTEXTList> Get(Context context, BuchungstextParams param)
        {
            // These two guards sit outside the try, so whatever they throw reaches the caller
            // untraced; the same context check repeated inside the try is traced and turned into a
            // null result like any other failure.
            Guard.ArgumentNotNull(context, "BuchungstextService.Get:context");
            Guard.ArgumentNotNull(param, "BuchungstextService.Get:param");
            try
            {
                Guard.ArgumentNotNull(context, "BuchungstextService.Get:context");
                BuchungstextBusinessObject buchungstextBusinessObject = CreateBusinessObject();
                return buchungstextBusinessObject.Get(context, param);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }
            return null;
        }
        #endregion
        #region Write
        /// <summary>
        /// Only context is checked before delegating; the list goes on to the data access service
        /// as given.
        /// </summary>
        public ServiceResultValueBase<int> Write(Context context, IBUCHTEXTList buchungstextList)
        {
            try
            {
                Guard.ArgumentNotNull(context, "BuchungstextService.Write:context");
                BuchungstextBusinessObject buchungstextBusinessObject = CreateBusinessObject();
                return buchungstextBusinessObject.Write(context, buchungstextList);
            }
            catch (Exception exception)
            {
                this.ServerTrace(TraceCategories.Default, exception);
            }
            // Same failure contract as the reads: the exception is traced and null is returned.
            return null;
        }
        #endregion
        //--- CreateBusinessObject -----------------------------------------------------
        private BuchungstextBusinessObject CreateBusinessObject()
        {
            // A new business object per call means no state is shared between requests.
            return new BuchungstextBusinessObject(dataAccessService, statementService);
        }
    }
}
