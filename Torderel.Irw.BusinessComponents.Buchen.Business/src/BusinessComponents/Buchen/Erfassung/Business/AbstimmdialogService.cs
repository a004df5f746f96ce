/*
 * Service entry point registered under IAbstimmdialogService and created on demand, with its data
 * access and statement services injected through the constructor. Each GetBelegList call builds a
 * new AbstimmdialogBusinessObject from those two services and hands the request to it. The
 * business object keeps no state between calls. Any exception is traced on the server and turned
 * into a null result.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// Service interface for Abstimmdialog operations.
    /// </summary>
    [Service(typeof (IAbstimmdialogService), AddOnDemand = true)]
    public class AbstimmdialogService : ServiceBase, IAbstimmdialogService
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// AbstimmdialogService constructor.
        /// </summary>
        [InjectionConstructor]
        public AbstimmdialogService(
            [ServiceDependency] IDataAccessService dataAccessService,
            [ServiceDependency] IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #region IAbstimmdialogService Members

        /// <summary>
        /// The argument checks run inside the try block, so a null context or param is also traced.
        /// The method then returns null instead of letting an exception reach the caller.
        /// </summary>
        public ServiceResultValueBase<IBelegList> GetBelegList(Context context, AbstimmdialogParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                AbstimmdialogBusinessObject obj = CreateBusinessObject();
                return obj.GetBelegList(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            // Reached only after an exception was traced. Callers must treat null as a failure, as
            // opposed to an empty voucher list.
            return null;
        }

        #endregion

        /// <summary>
        /// A new instance on every request; only the injected services are shared between calls.
        /// </summary>
        private AbstimmdialogBusinessObject CreateBusinessObject()
        {
            return new AbstimmdialogBusinessObject(dataAccessService, statementService);
        }
    }
}
