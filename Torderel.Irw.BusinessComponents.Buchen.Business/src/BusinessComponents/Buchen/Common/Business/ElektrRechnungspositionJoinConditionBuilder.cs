/*
 * Builds a select that returns the electronic invoice line rows linked to the booking rows of a
 * base query. The inherited CreateStatement produces the base query, which loses its ordering and
 * becomes an aliased subselect. The invoice line table is inner-joined to it on the reference
 * identifier, restricted to references of kind Rechnung. The outer query is distinct and ordered
 * by the target's reference identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    internal class ElektrRechnungspositionJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region constructor / destructor

        /// <summary />
        internal ElektrRechnungspositionJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion
        
        #region public/internal methods

        /// <summary />
        internal override IExtendedSelectStatement CreateStatement()
        {
            IExtendedSelectStatement baseSelectStatement = base.CreateStatement();
            
            // The ordering is dropped because the base query only serves as a derived table, whose
            // row order does not reach the outer select.
            baseSelectStatement.SortFields.Clear(); //clear sortfields

            //Select-Statement-Struktur aufbauen
            IExtendedSelectStatement selectStatement = StatementService.CreateExtendedSelectStatement();

            IExtendedDataSource target = StatementService.CreateDataSourceFromMetaData("ElektrRechnungsposition", TableNameCreator.CreateNewTableName("target"));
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

            // Restricts the join to references of kind Rechnung, so base rows that point to other
            // document kinds find no invoice line and drop out of the inner join.
            condition.Add(type.Compare((short)VerweisartEnum.Rechnung));

            if (condition != null && condition.Count > 0)
            {
                join.On.And.Add(condition);
            }

            selectStatement.From = join;
            
            // Several base rows may carry the same reference identifier, and each would repeat the
            // invoice line; Distinct over the target-only columns keeps one copy.
            selectStatement.Distinct = true;
            selectStatement.SortFields.Add(StatementService.CreateSortField(keyField2));

            return selectStatement;
        }

        #endregion
    }
}
