/*
 * Builds a distinct select of all ZusatzattributOhneTyp columns, inner-joined to the base posting
 * selection as a derived table. Erfassungsebene and all seven key pairs are collected and handed
 * to BuildJoinCondition. This class does not override that method, so the inherited rules decide
 * how target and base rows match. No sort order is set on the result.
 */
#region namespace

using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion namespace

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Klasse Builder.
    /// </summary>
    internal class ZusatzattributOhneTypJoinConditionBuilder : JoinConditionBuilder
    {
        #region internal construction

        internal ZusatzattributOhneTypJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, 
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
            // Every column from the ZusatzattributOhneTyp metadata is selected under a target
            // alias, so the result holds target data only.
            IExtendedDataSource zusatzattributOhneTyp = StatementService.CreateDataSourceFromMetaData("ZusatzattributOhneTyp", TableNameCreator.CreateNewTableName("target"));
            result.SelectFields.Add(zusatzattributOhneTyp.CreateCompleteFieldCollection());
            ISubSelectAsTable asTable = BaseStatement.AsTable(TableNameCreator.CreateNewTableName("base"));

            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.InnerJoin, zusatzattributOhneTyp, asTable);

            // Erfassungsebene is looked up with the non-Try call, unlike the key fields, which the
            // calling code treats as possibly null.
            IField targetErfassungsEbene = result.SelectFields.GetFieldByOutputProperty("Erfassungsebene");

            // Target fields come from the select list and base fields from the derived table,
            // passed in the same pairwise order as the BuildJoinCondition parameters.
            ICondition keyFieldsMatchingCondition = BuildJoinCondition(
                                                               targetErfassungsEbene
                                                             , TryGetByOutputProperty(result.SelectFields, "Belegidentifikator")
                                                             , TryGetByOutputProperty(result.SelectFields, "Stapelidentifikator")
                                                             , TryGetByOutputProperty(result.SelectFields, "Folgebuchungszaehler")
                                                             , TryGetByOutputProperty(result.SelectFields, "Kontobewegungstyp")
                                                             , TryGetByOutputProperty(result.SelectFields, "Kontorolle")
                                                             , TryGetByOutputProperty(result.SelectFields, "Splittsatzzaehler")
                                                             , TryGetByOutputProperty(result.SelectFields, "Erweiterungszaehler")
                                                             , TryCreateField(asTable, KeyField.Belegidentifikator)
                                                             , TryCreateField(asTable, KeyField.Stapelidentifikator)
                                                             , TryCreateField(asTable, KeyField.Folgebuchungszaehler)
                                                             , TryCreateField(asTable, KeyField.Kontobewegungstyp)
                                                             , TryCreateField(asTable, KeyField.Kontorolle)
                                                             , TryCreateField(asTable, KeyField.Splittsatzzaehler)
                                                             , TryCreateField(asTable, KeyField.Erweiterungszaehler)
                                                             );

            // A null or empty condition leaves the ON clause without key comparisons.
            if (keyFieldsMatchingCondition != null && keyFieldsMatchingCondition.Count > 0)
            {
                join.On.And.Add(keyFieldsMatchingCondition);
            }

            result.From = join;
            // Because only target columns are selected, a target row matched by several base rows
            // would repeat; Distinct keeps a single copy.
            result.Distinct = true;
            return result;
        }
    }
}
