/*
 * Exposes the statement-line and bank queries as a plug-in service, with the data access,
 * statement and validation services set through dependency properties. Each query method builds a
 * fresh KontoumsatzBusinessObject from those services and delegates to it. On any exception it
 * writes a server trace and returns null instead of rethrowing. Delete runs a stored procedure
 * directly and returns its result container even after a failure, then holding the error 88889,
 * with refresh information only when the procedure succeeded.
 */
#region Using Directives

using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;

using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Business
{
    /// <summary>
    /// Registered under IKontoumsatzService and created on demand. The dependency properties below
    /// must be set before any method runs, because CreateBusinessObject passes them on as they
    /// stand.
    /// </summary>
    [Service(typeof(IKontoumsatzService), AddOnDemand = true)]
    public class KontoumsatzService : ServiceBase, IKontoumsatzService
    {
        #region Properties

        private IDataAccessService dataAccessService;

        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get { return this.dataAccessService; }
            set { this.dataAccessService = value; }
        }

        private IExtendedSqlStatementService statementService;

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get { return this.statementService; }
            set { this.statementService = value; }
        }

        private IValidationManager validationManager;

        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }
        #endregion

        /// <summary>
        /// Any exception, including a failed guard on a null context or param inside Get, is traced
        /// and turned into a null result.
        /// </summary>
        public IBubiKontoauszugList GetKontoauszug(Context context, KontoumsatzParams param)
        {
            try
            {
                KontoumsatzBusinessObject kontoumsatzBusinessObject = CreateBusinessObject();
                IBubiKontoauszugList list = kontoumsatzBusinessObject.Get(context, param);
                return list;
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        /// <summary>
        /// Wraps the count in a result value, and null signals a failure rather than a count of
        /// zero.
        /// </summary>
        public ServiceResultValueBase<int> Count(Context context, int bankID)
        {
            try
            {
                KontoumsatzBusinessObject kontoumsatzBusinessObject = CreateBusinessObject();
                return new ServiceResultValueBase<int>(kontoumsatzBusinessObject.Count(context, bankID));
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        /// <summary>
        /// A BankAccount of 0 in param returns all banks, and a failure returns null.
        /// </summary>
        public IBubiBankList GetBanken(Context context, BankParams param)
        {
            try
            {
                KontoumsatzBusinessObject kontoumsatzBusinessObject = CreateBusinessObject();
                return kontoumsatzBusinessObject.GetBanken(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteParams param)
        {
            // The guards sit outside the try, so a null context or param throws to the caller
            // instead of being traced.
            ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);

            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // A date left at MinValue is passed to the procedure as 0 instead of as a converted
            // date.
            int datumBis = 0;
            int datumVon = 0;

            try
            {

                if (param.DateTo != DateTime.MinValue)
                {
                    datumBis = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.DateTo);
                }

                if (param.DateFrom != DateTime.MinValue)
                {
                    datumVon = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.DateFrom);
                }

                context.TransactionDescription = "TestExecuteStoredProcedure_IRW_Fibu_Loeschen_BankKontenUmsatz";

                // Parameter names and values are passed as alternating pairs: BankId, DatumVon,
                // DatumBis.
                dataAccessService.ExecuteStoredProcedure(context,
                                                         "Torderel.p_p_IRW_Fibu_Loeschen_BankKontenUmsatz",
                                                         "BankId",
                                                         param.BankId,
                                                         "DatumVon",
                                                         datumVon,
                                                         "DatumBis",
                                                         datumBis);

                // muss für alle Buchungen gesetzt werden, damit diese refreshed werden!
                result.RefreshInfo[context].TemporalDataVersion.Set(dataAccessService.GetTemporalDataVersionForRefreshInfo(context));
            }
            catch (Exception ex)
            {
                // On failure the trace is written and the result is still returned with the error
                // 88889, but without a temporal data version, so no refresh is signalled.
                this.ServerTrace(TraceCategories.Default, ex);
                IValidationResult valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }

        /// <summary>
        /// The guards are inside the try here, so a null context or a bankID of 0 or less is traced
        /// and yields null.
        /// </summary>
        public ServiceResultValueBase<decimal> GetAnfangsbestand(Context context, Int32 bankID, DateTime buchungsdatum)
        {
            ServiceResultValueBase<decimal> result = new ServiceResultValueBase<decimal>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentMatchesCondition(bankID > 0, "BankId must be set!");

                KontoumsatzBusinessObject kontoumsatzBusinessObject = CreateBusinessObject();
                result.Value = kontoumsatzBusinessObject.GetAnfangsbestand(context, bankID, buchungsdatum);

                return result;
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        /// <summary>
        /// Handled the same way as GetAnfangsbestand, except that the business object keeps the
        /// date's own postings in the balance.
        /// </summary>
        public ServiceResultValueBase<decimal> GetEndbestand(Context context, Int32 bankID, DateTime buchungsdatum)
        {
            ServiceResultValueBase<decimal> result = new ServiceResultValueBase<decimal>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentMatchesCondition(bankID > 0, "BankId must be set!");

                KontoumsatzBusinessObject kontoumsatzBusinessObject = CreateBusinessObject();
                result.Value = kontoumsatzBusinessObject.GetEndbestand(context, bankID, buchungsdatum);

                return result;
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        /// <summary>
        /// Creates a new business object for each call, holding the services that are set at that
        /// moment.
        /// </summary>
        private KontoumsatzBusinessObject CreateBusinessObject()
        {
            KontoumsatzBusinessObject kontoumsatzBusinessObject = new KontoumsatzBusinessObject(this.dataAccessService, this.statementService);
            return kontoumsatzBusinessObject;
        }
    }
}
