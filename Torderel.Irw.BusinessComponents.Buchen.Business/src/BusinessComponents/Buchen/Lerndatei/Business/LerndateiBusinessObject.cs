/*
 * Reads and deletes learned booking templates of three kinds: bank, cash and invoice. Read methods
 * build a filter from statementService, add equality conditions only for the values that are
 * given, and let dataAccess read the matching list. An empty filter places no restriction on the
 * read. Remove methods call a delete procedure through ExecuteScalar. Each procedure receives the
 * client, the business year and the context's transaction number as name and value pairs.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Business
{
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// Has no state of its own beyond the two services, which are supplied by the caller and used
    /// for every call.
    /// </summary>
    internal class LerndateiBusinessObject
    {
        private IExtendedSqlStatementService statementService;
        private IDataAccessService dataAccess;

        #region Constructors

        public LerndateiBusinessObject(IDataAccessService dataAccess, IExtendedSqlStatementService statementService)
        {
            this.dataAccess = dataAccess;
            this.statementService = statementService;
        }

        #endregion Constructors

        #region Bank

        public IBubiLernBankList GetBank(IContext context, LerndateiParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Starts with an empty filter. Without a BankAccount, every bank template is read.
            IFilter bankFilter = statementService.CreateFilter();

            if (param.BankAccount.HasValue)
            {
                bankFilter.And.Compare("BubiLernBank", "LfdNr", param.BankAccount, CompareType.Equal);
            }

            // The list type given as the generic argument decides which data is read. The filter
            // only narrows the rows.
            return this.dataAccess.Read<IBubiLernBankList>( context, bankFilter);
        }

        public IBubiLernBankWithPosList GetBankWithPos(IContext context, int? lfdNr = null)
        {
            Guard.ArgumentNotNull(context, "context");

            IFilter statement = statementService.CreateFilter();

            // A null lfdNr leaves the filter empty, so all bank templates are returned together
            // with their positions.
            if (lfdNr.HasValue)
            {
                statement.And.Compare("BubiLernBankWithPos", "LfdNr", lfdNr.Value, CompareType.Equal);
            }

            return this.dataAccess.Read<IBubiLernBankWithPosList>( context, statement);
        }

        #endregion Bank

        #region Kasse

        public IBubiLernKasseList GetKasse(IContext context, LerndateiParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            IFilter kasseFilter = statementService.CreateFilter();

            // The filter is left empty, so every cash template is read. param is only checked for
            // null.
            return this.dataAccess.Read<IBubiLernKasseList>( context, kasseFilter);
        }

        public IBubiLernKasseWithPosList GetKasseWithPos(IContext context, int? lfdNr = null)
        {
            Guard.ArgumentNotNull(context, "context");

            IFilter statement = statementService.CreateFilter();

            if (lfdNr.HasValue)
            {
                statement.And.Compare("BubiLernKasseWithPos", "LfdNr", lfdNr.Value, CompareType.Equal);
            }

            return this.dataAccess.Read<IBubiLernKasseWithPosList>( context, statement);
        }

        #endregion Kasse

        #region Rechnung

        public IBubiLernRechnungList GetRechnung(IContext context, string mappeReRa, int? lfdNr = null)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(mappeReRa, "mappeReRa");

            IFilter rechnungFilter = statementService.CreateFilter();

            // The folder condition is always applied, so mappeReRa must not be null. lfdNr narrows
            // the read to a single template.
            rechnungFilter.And.Compare("BubiLernRechnung", "MappeReRa", mappeReRa, CompareType.Equal);

            if (lfdNr.HasValue)
            {
                rechnungFilter.And.Compare("BubiLernRechnung", "LfdNr", lfdNr.Value, CompareType.Equal);
            }

            return this.dataAccess.Read<IBubiLernRechnungList>( context, rechnungFilter);
        }

        #endregion Rechnung

        public IBubiLernBankPosList GetBankPosList(IContext context, LerndateiParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            IFilter bankPosFilter = statementService.CreateFilter();

            // Reads the positions belonging to one bank template, linked through
            // LfdNrLerndateiBank. Unlike GetBank, this condition is added without testing
            // HasValue.
            bankPosFilter.And.Compare("BubiLernBankPos", "LfdNrLerndateiBank", param.BankAccount, CompareType.Equal);

            return dataAccess.Read<IBubiLernBankPosList>(context, bankPosFilter);
        }

        public void RemoveBank(Context context, int nr)
        {
            Guard.ArgumentNotNull(context, "context");

            // Parameters alternate between name and value. The same transaction number is passed
            // both as @transNo and as @transNoRead.
            object[] parameter = new object[]
                                 {
                                     "@mdtId", context.MdtId,
                                     "@wj", context.WjBegin,
                                     "@transNo", context.TemporalDataVersion.TransactionNumber,
                                     "@transNoRead", context.TemporalDataVersion.TransactionNumber,
                                     "@lfdNr", nr
                                 };

            // The result of ExecuteScalar is not used.
            this.dataAccess.ExecuteScalar(context, "Torderel.p_p_irw_BubiLernBank_Delete", parameter);
        }

        public void RemoveKasse(Context context, int nr)
        {
            Guard.ArgumentNotNull(context, "context");

            object[] parameter = new object[]
                                 {
                                     "@mdtId", context.MdtId,
                                     "@wj", context.WjBegin,
                                     "@transNo", context.TemporalDataVersion.TransactionNumber,
                                     "@transNoRead", context.TemporalDataVersion.TransactionNumber,
                                     "@lfdNr", nr
                                 };

            // Uses the same parameter layout as RemoveBank, here with the cash delete procedure.
            this.dataAccess.ExecuteScalar(context, "Torderel.p_p_irw_BubiLernKasse_Delete", parameter);
        }

        public void RemoveRechnung(Context context, int nr)
        {
            Guard.ArgumentNotNull(context, "context");

            object[] parameter = new object[]
                                 {
                                     "@mdtId", context.MdtId,
                                     "@wj", context.WjBegin,
                                     "@transNo", context.TemporalDataVersion.TransactionNumber,
                                     "@transNoRead", context.TemporalDataVersion.TransactionNumber,
                                     "@lfdNr", nr
                                 };

            // Uses the same parameter layout as RemoveBank, here with the invoice delete
            // procedure.
            this.dataAccess.ExecuteScalar(context, "Torderel.p_p_irw_BubiLernRechnung_Delete", parameter);
        }
    }
}
