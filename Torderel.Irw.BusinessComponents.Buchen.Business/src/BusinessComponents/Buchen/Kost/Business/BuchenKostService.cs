/*
 * Publishes the disposition lookup as the IBuchenKostService plug-in service, with its data access
 * and statement services supplied through constructor injection. GetDispositionen checks its
 * arguments, hands the keys to a new BuchenKostBusinessObject and returns that object's result.
 * Any exception along the way is traced and turned into a null result.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business;
using TraceCategories = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business.TraceCategories;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    [Service(typeof(IBuchenKostService), AddOnDemand = true)]
    public class BuchenKostService : ServiceBase, IBuchenKostService
    {
        #region Variables

        private IDataAccessService dataAccessService;

        private IExtendedSqlStatementService statementService;

        #endregion

        /// <summary>
        /// The object builder uses this constructor, and it rejects null services at once, so later
        /// calls can pass them on without further checks.
        /// </summary>
        [InjectionConstructor]
        public BuchenKostService([ServiceDependency] IDataAccessService dataAccessService, [ServiceDependency] IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        private BuchenKostBusinessObject CreateBusinessObject()
        {
            BuchenKostBusinessObject buchenKostBusinessObject = new BuchenKostBusinessObject(this.dataAccessService, this.statementService);
            return buchenKostBusinessObject;
        }

        /// <summary>
        /// The guards are inside the try, so a null context or key list is traced and yields null
        /// rather than an exception.
        /// </summary>
        public ServiceResultValueBase<Dictionary<short, List<string>>> GetDispositionen(Context context, BelegKeyList belegKeys)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(belegKeys, "belegKeys");

                BuchenKostBusinessObject buchenKostBusinessObject = CreateBusinessObject();
                return buchenKostBusinessObject.GetDispositionen(context, belegKeys);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }
    }
}
