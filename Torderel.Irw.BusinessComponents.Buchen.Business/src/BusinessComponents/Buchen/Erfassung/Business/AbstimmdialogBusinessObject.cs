/*
 * Loads the vouchers (Beleg records) of one batch for the reconciliation dialog. It builds a
 * statement filter from the dialog parameters and reads a smart list through the data access
 * service. Both services come from the caller and are checked with Guard when the object is built.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// fachliche Main-Klasse der BC Abstimmdialog.
    /// </summary>
    internal class AbstimmdialogBusinessObject
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        #region Constructor

        /// <summary>
        /// AbstimmdialogBusinessObject constructor.
        /// </summary>
        public AbstimmdialogBusinessObject(IDataAccessService dataAccessService,
            IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Always filters on Stapelidentifikator. Beleggruppenzaehler is added with And only when
        /// it has a value. For example, a batch id with no group counter gives every voucher of
        /// that batch, and adding counter 2 narrows the list to that group.
        /// </summary>
        internal ServiceResultValueBase<IBelegList> GetBelegList(Context context, AbstimmdialogParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            IFilter filter = statementService.CreateFilter();
            IExtendedField field = statementService.CreateExtendedField("Beleg", "Stapelidentifikator");
            filter.And.Add(field.Compare(param.Stapelidentifikator, CompareType.Equal));

            if (param.Beleggruppenzaehler.HasValue)
            {
                field = statementService.CreateExtendedField("Beleg", "Beleggruppenzaehler");
                filter.And.Add(field.Compare(param.Beleggruppenzaehler, CompareType.Equal));
            }

            // The list that is read is returned inside the service result unchanged, so no
            // filtering or sorting happens after the read.
            var belegList = dataAccessService.ReadSmartList<IBelegList>(context, filter);
            return new ServiceResultValueBase<IBelegList>(belegList);
        }
        #endregion
    }
}
