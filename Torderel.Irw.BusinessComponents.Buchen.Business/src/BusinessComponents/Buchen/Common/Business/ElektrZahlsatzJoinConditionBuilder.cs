/*
 * Builds a select that returns the electronic payment record rows linked to the booking rows of a
 * base query. The inherited CreateStatement yields the base query, which loses its ordering and
 * becomes an aliased subselect. The payment record table is inner-joined to it on the reference
 * identifier and limited to references of kind Zahlsatz. Duplicates are then removed and the rows
 * are sorted by that identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    internal class ElektrZahlsatzJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region constructor / destructor

        /// <summary />
        internal ElektrZahlsatzJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion
        
        #region public/internal methods

        /// <summary />
        internal override IExtendedSelectStatement CreateStatement()
        {
            IExtendedSelectStatement baseSelectStatement = base.CreateStatement();
            
            // The ordering is cleared because the base query is used only as a derived table,
            // whose order does not carry to the outer select.
            baseSelectStatement.SortFields.Clear(); //clear sortfields

            //Select-Statement-Struktur aufbauen
            IExtendedSelectStatement selectStatement = StatementService.CreateExtendedSelectStatement();

            IExtendedDataSource target = StatementService.CreateDataSourceFromMetaData("ElektrZahlsatz", TableNameCreator.CreateNewTableName("target"));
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

            // Unlike the invoice builders, this one keeps only references of kind Zahlsatz, so
            // booking rows referencing other document kinds drop out of the inner join.
            condition.Add(type.Compare((short)VerweisartEnum.Zahlsatz));

            // The AND group always holds both comparisons at this point, so it always reaches the
            // ON clause of the join.
            if (condition != null && condition.Count > 0)
            {
                join.On.And.Add(condition);
            }

            selectStatement.From = join;
            
            // Two booking rows that reference one payment record would each yield that record;
            // Distinct over the target-only columns returns it once.
            selectStatement.Distinct = true;
            selectStatement.SortFields.Add(StatementService.CreateSortField(keyField2));

            return selectStatement;
        }

        #endregion
    }
}
