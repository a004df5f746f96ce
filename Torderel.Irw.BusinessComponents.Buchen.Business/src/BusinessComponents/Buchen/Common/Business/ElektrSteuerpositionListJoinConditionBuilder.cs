/*
 * Builds a select that returns the electronic tax line rows linked to the booking rows of a base
 * query. The inherited CreateStatement gives the base query. Its sort fields are cleared and it is
 * wrapped as a subselect under a fresh alias. The tax line table is then inner-joined to it on the
 * reference identifier, limited to references of kind Rechnung. The rows are made distinct and
 * ordered by that identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    internal class ElektrSteuerpositionListJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region constructor / destructor

        /// <summary />
        internal ElektrSteuerpositionListJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion
        
        #region public/internal methods

        /// <summary />
        internal override IExtendedSelectStatement CreateStatement()
        {
            IExtendedSelectStatement baseSelectStatement = base.CreateStatement();
            
            // The base query is about to become a derived table, where an ordering has no effect
            // on the outer result.
            baseSelectStatement.SortFields.Clear(); //clear sortfields

            //Select-Statement-Struktur aufbauen
            IExtendedSelectStatement selectStatement = StatementService.CreateExtendedSelectStatement();

            IExtendedDataSource target = StatementService.CreateDataSourceFromMetaData("ElektrSteuerposition", TableNameCreator.CreateNewTableName("target"));
            selectStatement.SelectFields.Add(target.CreateCompleteFieldCollection());

            //Subselect erstellen
            ISubSelectAsTable sub = baseSelectStatement.AsTable(TableNameCreator.CreateNewTableName("sub"));
            
            //Join erstellen
            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.Inner, target, sub);
            IField keyField1 = TryCreateField(sub, "BelegverweisIdentifikator");
            IField keyField2 = TryGetByOutputProperty(selectStatement.SelectFields, "Belegverweisidentifikator");
            IField type = TryCreateField(sub, "Verweisart");

            IAndCondition condition = StatementService.CreateAndCondition();
            condition.Add(keyField2.Compare(keyField1));

            // Tax lines are matched through references of kind Rechnung, the same kind the invoice
            // document and invoice line builders use.
            condition.Add(type.Compare((short)VerweisartEnum.Rechnung));

            if (condition != null && condition.Count > 0)
            {
                join.On.And.Add(condition);
            }

            selectStatement.From = join;
            
            // Distinct collapses target rows repeated by several matching base rows; the final
            // order follows the reference identifier taken from the target's select list, not from
            // the subselect.
            selectStatement.Distinct = true;
            selectStatement.SortFields.Add(StatementService.CreateSortField(keyField2));

            return selectStatement;
        }

        #endregion
    }
}
