/*
 * Builds a distinct select of all StandardErweiterung columns, inner-joined to the base posting
 * selection as a derived table, and sorted by batch identifier, then document identifier. The join
 * matches only on document identifier, batch identifier and Erfassungsebene 4. No split, counter
 * or account keys take part in it.
 */
#region namespace

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion namespace

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Klasse Builder.
    /// </summary>
    internal class StandardErweiterungJoinConditionBuilder : JoinConditionBuilder
    {
        #region internal construction

        internal StandardErweiterungJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, 
            ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator) 
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion internal construction

        #region construction
        #endregion construction

        internal override IExtendedSelectStatement CreateStatement()
        {
            IExtendedSelectStatement result = StatementService.CreateExtendedSelectStatement();
            IExtendedDataSource standardErweiterung = StatementService.CreateDataSourceFromMetaData("StandardErweiterung", TableNameCreator.CreateNewTableName("target"));
            result.SelectFields.Add(standardErweiterung.CreateCompleteFieldCollection());
            ISubSelectAsTable asTable = BaseStatement.AsTable(TableNameCreator.CreateNewTableName("base"));
            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.InnerJoin, standardErweiterung, asTable);

            // Erfassungsebene uses the non-Try lookup because it is compared unconditionally
            // below, while the identifier fields go through the Try lookups and are checked for
            // null.
            IField targetErfassungsEbene = result.SelectFields.GetFieldByOutputProperty("Erfassungsebene");
            IField targetBelegidentifikator = TryGetByOutputProperty(result.SelectFields, "Belegidentifikator");
            IField targetStapelidentifikator = TryGetByOutputProperty(result.SelectFields, "Stapelidentifikator");

            IField baseBelegidentifikator = TryCreateField(asTable, KeyField.Belegidentifikator);
            IField baseStapelidentifikator = TryCreateField(asTable, KeyField.Stapelidentifikator);

            // keyFieldsMatchingCondition
            IAndCondition keyFieldsMatchingCondition = StatementService.CreateAndCondition();
            // Each identifier pair is compared only when both the target column and the base key
            // field resolve. If neither pair resolves, only the Erfassungsebene test remains, and
            // every Erfassungsebene 4 target row joins every base row.
            if (targetBelegidentifikator != null && baseBelegidentifikator != null)
            {
                keyFieldsMatchingCondition.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
            }
            if (targetStapelidentifikator != null && baseStapelidentifikator != null)
            {
                keyFieldsMatchingCondition.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
            }
            // Only target rows with Erfassungsebene 4 can join; rows with any other
            // Erfassungsebene value never appear in this result.
            keyFieldsMatchingCondition.Add(targetErfassungsEbene.Compare((short)4, CompareType.Equal));

            if (keyFieldsMatchingCondition != null && keyFieldsMatchingCondition.Count > 0)
            {
                join.On.And.Add(keyFieldsMatchingCondition);
            }

            result.From = join;
            // Only target columns are selected, so several base rows sharing one batch and
            // document pair would repeat a target row; Distinct collapses those repeats.
            result.Distinct = true;
            // Batch identifier is the primary sort key, and document identifier orders the rows
            // within a batch.
            result.SortFields.Add(StatementService.CreateSortField(targetStapelidentifikator, SortOrder.Ascending));
            result.SortFields.Add(StatementService.CreateSortField(targetBelegidentifikator, SortOrder.Ascending));
            
            return result;
        }
    }
}
