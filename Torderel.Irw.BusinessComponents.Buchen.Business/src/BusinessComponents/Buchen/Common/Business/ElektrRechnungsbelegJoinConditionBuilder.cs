/*
 * Builds a select that returns the electronic invoice document rows linked to the booking rows of
 * a base query. The inherited CreateStatement supplies that base query. Its ordering is removed
 * and it is wrapped as a subselect. The target table is inner-joined to it on the reference
 * identifier and limited to references of kind Rechnung. The result is then made distinct and
 * sorted by that identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    internal class ElektrRechnungsbelegJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region constructor / destructor

        /// <summary />
        internal ElektrRechnungsbelegJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion
        
        #region public/internal methods

        /// <summary />
        internal override IExtendedSelectStatement CreateStatement()
        {
            IExtendedSelectStatement baseSelectStatement = base.CreateStatement();
            
            // The base query becomes a derived table below, and an ordering inside a derived table
            // has no effect on the outer result.
            baseSelectStatement.SortFields.Clear(); //clear sortfields

            //Select-Statement-Struktur aufbauen
            IExtendedSelectStatement selectStatement = StatementService.CreateExtendedSelectStatement();

            IExtendedDataSource target = StatementService.CreateDataSourceFromMetaData("ElektrRechnungsbeleg", TableNameCreator.CreateNewTableName("target"));
            selectStatement.SelectFields.Add(target.CreateCompleteFieldCollection());

            //Subselect erstellen
            ISubSelectAsTable sub = baseSelectStatement.AsTable(TableNameCreator.CreateNewTableName("sub"));
            
            //Join erstellen
            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.Inner, target, sub);
            // The sub side is resolved on the subselect alias, while the target side comes from
            // the select list by output property; both hold the reference identifier that the join
            // matches on.
            IField keyField1 = TryCreateField(sub, "BelegverweisIdentifikator");
            IField keyField2 = TryGetByOutputProperty(selectStatement.SelectFields, "Belegverweisidentifikator");
            IField type = TryCreateField(sub, "Verweisart");

            IAndCondition condition = StatementService.CreateAndCondition();
            condition.Add(keyField2.Compare(keyField1));

            condition.Add(type.Compare((short)VerweisartEnum.Rechnung));

            if (condition != null && condition.Count > 0)
            {
                join.On.And.Add(condition);
            }

            selectStatement.From = join;
            
            // Only target columns are selected, so base rows that share one identifier repeat a
            // row: three booking rows linked to one invoice give three identical rows, and only
            // one after Distinct.
            selectStatement.Distinct = true;
            selectStatement.SortFields.Add(StatementService.CreateSortField(keyField2));

            return selectStatement;
        }

        #endregion
    }
}
