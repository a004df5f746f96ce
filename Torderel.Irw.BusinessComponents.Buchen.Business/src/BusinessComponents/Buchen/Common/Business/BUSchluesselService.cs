/*
 * Publishes the general-reversal conversions of BUSchluesselBusinessObject as a service. Its two
 * dependencies come in through the injection constructor and are checked for null there, so a
 * missing service fails at construction rather than on a call. Each public method checks its
 * arguments, creates a new business object with those services and returns that object's result
 * directly. On any exception it traces the exception and returns null instead of a result object.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Service für BusinessObject
    /// </summary>
    [Service(typeof(IBUSchluesselService), AddOnDemand = true)]
    public class BUSchluesselService : ServiceBase, IBUSchluesselService
    {
        /// <summary>
        /// Set once in the constructor and passed on to every business object that
        /// CreateBusinessObject creates.
        /// </summary>
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        [InjectionConstructor]
        public BUSchluesselService([ServiceDependency]IDataAccessService dataAccessService,
                                   [ServiceDependency]IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }


        /// <summary>
        /// Prüfung einer Gegenseitigen Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>Ja/Nein</returns>
        public ServiceResultValueBase<bool> IsGeneralumkehr(Context context, BUSchluesselParams param)
        {
            // The guards are inside the try, so a null context or param is traced and turned into
            // a null return rather than thrown to the caller.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                BUSchluesselBusinessObject bObject = CreateBusinessObject();
                // The business object's result object is returned as it is, so on success the
                // caller gets a ServiceResultValueBase with Value already set.
                return bObject.IsGeneralumkehr(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            // Reached only after a caught exception. Callers must check the returned reference for
            // null before reading Value, unlike BuchungsstammdatenService, which always returns a
            // result object.
            return null;
        }

        /// <summary>
        /// Umsetzung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit umgesetzter Generalumkehr</returns>
        public ServiceResultValueBase<short> SetGeneralumkehr(Context context, BUSchluesselParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                BUSchluesselBusinessObject bObject = CreateBusinessObject();
                return bObject.SetGeneralumkehr(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            // Same null-on-failure contract as IsGeneralumkehr. On success the key comes back with
            // the kwSetGU offset applied, or unchanged for keys of 100 and above.
            return null;
        }

        /// <summary>
        /// Löschung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit gelöschter Generalumkehr</returns>
        public ServiceResultValueBase<short> ClrGeneralumkehr(Context context, BUSchluesselParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                BUSchluesselBusinessObject bObject = CreateBusinessObject();
                return bObject.ClrGeneralumkehr(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            // Null only after a caught exception; otherwise the result carries the key with the
            // kwDelGU offset applied.
            return null;
        }

        /// <summary>
        /// Umsetzung einer Generalumkehr oder
        /// Löschung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit gelöschter Generalumkehr</returns>
        public ServiceResultValueBase<short> ChangeGeneralumkehr(Context context, BUSchluesselParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                BUSchluesselBusinessObject bObject = CreateBusinessObject();
                return bObject.ChangeGeneralumkehr(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            // Null only after a caught exception; otherwise the result carries the key with
            // whichever offset applies for its tens digit.
            return null;
        }


        #region private Funktionen
        /// <summary>
        /// Creates a fresh business object per call. It holds nothing beyond the two services and
        /// fixed tables, so creating it each time does not change any result.
        /// </summary>
        private BUSchluesselBusinessObject CreateBusinessObject()
        {

            return new BUSchluesselBusinessObject(dataAccessService, statementService);
        }
        #endregion

    }
}
