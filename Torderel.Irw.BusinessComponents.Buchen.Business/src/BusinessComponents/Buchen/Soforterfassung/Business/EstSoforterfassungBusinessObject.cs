/*
 * Reads account-movement rows for one exact key. Get builds a filter from the statement service
 * and adds five equality conditions on the Kontobewegung table to its And group. It passes the
 * filter to the data access service and wraps the list it gets back in a service result. Both
 * services come in once through the constructor and are shared by every call; the object keeps no
 * other state, so one instance can serve repeated reads.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Business
{
    internal class EstSoforterfassungBusinessObject 
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Both dependencies are required. Guard rejects a null before any field is set, so Get can
        /// use the services without checking them.
        /// </summary>
        public EstSoforterfassungBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

    
        /// <summary>
        /// Get data von Kontobewegung table
        /// </summary>
        /// <returns>Kontobewegungliste</returns>
        internal ServiceResultValueBase<IKontobewegungList> Get(Context context, EstSoforterfassungParams param)
        {
            // The five key values are taken from param as given. A key the caller left unset is
            // still compared with its default value.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Select-Filter, Tabelle
            Torderel.Irw.SystemComponents.Data.Interface.IFilter filter = this.statementService.CreateFilter();

            // Bedingung Stapelidentifikator
             Torderel.Irw.SystemComponents.Data.Interface.IExtendedField feldStapelidentifikator =
                 this.statementService.CreateExtendedField("Kontobewegung", "Stapelidentifikator");
             // Each condition compares one column with Equal and goes into the same And group, so
             // a row must match every key. For example, with batch 7 and voucher 3, a row of batch
             // 7 and voucher 4 is not returned.
             filter.And.Add(feldStapelidentifikator.Compare(param.Stapelidentifikator,
                             Torderel.Framework.Data.StatementManager.CompareType.Equal));

             // Bedingung Belegidentifikator
             Torderel.Irw.SystemComponents.Data.Interface.IExtendedField feldBelegIdentifikator =
                     this.statementService.CreateExtendedField("Kontobewegung", "Belegidentifikator");
             filter.And.Add(feldBelegIdentifikator.Compare(param.Belegidentifikator,
                             Torderel.Framework.Data.StatementManager.CompareType.Equal));


             // Bedingung Splittsatzzaehler
             Torderel.Irw.SystemComponents.Data.Interface.IExtendedField feldSplittsatzzaehler =
                     this.statementService.CreateExtendedField("Kontobewegung", "Splittsatzzaehler");
             filter.And.Add(feldSplittsatzzaehler.Compare(param.Splittsatzzaehler,
                             Torderel.Framework.Data.StatementManager.CompareType.Equal));

             // Bedingung Folgebuchungszaehler
             Torderel.Irw.SystemComponents.Data.Interface.IExtendedField feldFolgebuchungszaehler =
                     this.statementService.CreateExtendedField("Kontobewegung", "Folgebuchungszaehler");
             filter.And.Add(feldFolgebuchungszaehler.Compare(param.Folgebuchungszaehler,
                             Torderel.Framework.Data.StatementManager.CompareType.Equal));

             // Bedingung Kontobewegungstyp
             Torderel.Irw.SystemComponents.Data.Interface.IExtendedField feldKontobewegungstyp =
                     this.statementService.CreateExtendedField("Kontobewegung", "Kontobewegungstyp");
             // Kontobewegungstyp narrows the match further: rows with the same four keys but a
             // different movement type are left out.
             filter.And.Add(feldKontobewegungstyp.Compare(param.Kontobewegungstyp,
                             Torderel.Framework.Data.StatementManager.CompareType.Equal));


            IKontobewegungList resultList = null;
            // The list from Read is wrapped without any count check, so an empty match is passed
            // on unchanged.
            resultList = this.dataAccessService.Read<IKontobewegungList>(context, filter);
            return new ServiceResultValueBase<IKontobewegungList>(resultList);
        }

    }
}
