/*
 * Reads booking-text records (BUCHTEXT) through the injected data access service, either all of
 * them or only those matching one LfdNr, and writes a list back. Each read builds a filter from
 * the statement service, hands it to IDataAccessService.Read and wraps the returned list in a
 * ServiceResultValueBase.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Holds no state beyond the two services, so BuchungstextService can create a fresh instance
    /// for every call.
    /// </summary>
    internal class BuchungstextBusinessObject
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        public BuchungstextBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #region Get
        internal ServiceResultValueBase<IBUCHTEXTList> Get(Context context)
        {
            Guard.ArgumentNotNull(context, "context");

            IFilter filter = statementService.CreateFilter();

            IBUCHTEXTList buchungstextList = dataAccessService.Read<IBUCHTEXTList>(context, filter);

            return new ServiceResultValueBase<IBUCHTEXTList>(buchungstextList);
        }
        /// <summary>
        /// Narrows the read by adding one comparison of BUCHTEXT.LfdNr against param.LfdNr to the
        /// filter's And group; the overload above adds no condition at all.
        /// </summary>
        internal ServiceResultValueBase<IBUCHTEXTList> Get(Context context, BuchungstextParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            IFilter filter = statementService.CreateFilter();
            IExtendedField fieldLfdNr = statementService.CreateExtendedField("BUCHTEXT", "LfdNr");

            filter.And.Add(fieldLfdNr.Compare(param.LfdNr));

            IBUCHTEXTList buchungstextList = dataAccessService.Read<IBUCHTEXTList>(context, filter);

            return new ServiceResultValueBase<IBUCHTEXTList>(buchungstextList);
        }
        #endregion

        #region Write
        /// <summary>
        /// Passes the list straight to the data access service and returns its int result
        /// unchanged.
        /// </summary>
        internal ServiceResultValueBase<int> Write(Context context, IBUCHTEXTList buchungstextList)
        {
            return dataAccessService.Write<IBUCHTEXTList>(context, buchungstextList);
        }
        #endregion

    }
}
