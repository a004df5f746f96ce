/*
 * Service entry point for reading account-movement lists. GetKontobewegungList checks its
 * arguments, builds a fresh business object from the two injected services and returns that
 * object's result. Any exception, including a failed argument check, is caught, traced under the
 * default category of this namespace and turned into a null return. Callers must therefore test
 * for null rather than catch.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Business
{
    /// <summary>
    /// Service reading Kontobewegungen for the ESt-Soforterfassung
    /// </summary>
    [Service(typeof(IEstSoforterfassungService), AddOnDemand = true)]
    public class EstSoforterfassungService : ServiceBase, IEstSoforterfassungService
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;
   
        /// <summary>
        /// The framework builds the service through this constructor and supplies both
        /// dependencies. Nulls are rejected, so every business object gets usable services.
        /// </summary>
        [InjectionConstructor]
        public EstSoforterfassungService([ServiceDependency] IDataAccessService dataAccessService, [ServiceDependency] IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        public ServiceResultValueBase<IKontobewegungList> GetKontobewegungList(Context context, EstSoforterfassungParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                EstSoforterfassungBusinessObject businessObject = this.CreateBusinessObject();
                return businessObject.Get(context, param);
                
            }
            catch (System.Exception e)
            {
                this.ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// A new business object is built for each call. It only holds references to the shared
        /// services, so nothing carries over between calls.
        /// </summary>
        private EstSoforterfassungBusinessObject CreateBusinessObject()
        {
            return new EstSoforterfassungBusinessObject(this.dataAccessService, this.statementService);
        }

     }
}
