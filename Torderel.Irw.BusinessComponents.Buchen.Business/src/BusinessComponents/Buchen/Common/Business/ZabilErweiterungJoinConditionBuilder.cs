/*
 * Builds a distinct select of all ZabilErweiterung columns, inner-joined to the base posting
 * selection as a derived table. CreateStatement passes only the document, batch and
 * Splittsatzzaehler pairs to this class's own BuildJoinCondition. That method ANDs an equality for
 * each pair whose both sides resolve. No Erfassungsebene test is made and no sort order is set on
 * the result.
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
    internal class ZabilErweiterungJoinCOnditionBuilder : JoinConditionBuilder
    {
        #region internal construction

        internal ZabilErweiterungJoinCOnditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, 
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
            // The target table gets an alias with the prefix bs, and the base derived table one
            // with the prefix base; every ZabilErweiterung column goes into the select list.
            IExtendedDataSource oposEingabe = StatementService.CreateDataSourceFromMetaData("ZabilErweiterung", TableNameCreator.CreateNewTableName("bs"));
            result.SelectFields.Add(oposEingabe.CreateCompleteFieldCollection());
            ISubSelectAsTable asTable = BaseStatement.AsTable(TableNameCreator.CreateNewTableName("base"));
            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.InnerJoin, oposEingabe, asTable);
            // The null arguments are never dereferenced, because the override below reads only the
            // Belegidentifikator, Stapelidentifikator and Splittsatzzaehler pairs;
            // targetErfassungsEbene is not compared at all.
            ICondition keyFieldsMatchingCondition = BuildJoinCondition(
                                                           null
                                                         , TryGetByOutputProperty(result.SelectFields, "Belegidentifikator")
                                                         , TryGetByOutputProperty(result.SelectFields, "Stapelidentifikator")
                                                         , null
                                                         , null
                                                         , null
                                                         , TryGetByOutputProperty(result.SelectFields, "Splittsatzzaehler")
                                                         , null
                                                         , TryCreateField(asTable, KeyField.Belegidentifikator)
                                                         , TryCreateField(asTable, KeyField.Stapelidentifikator)
                                                         , null
                                                         , null
                                                         , null
                                                         , TryCreateField(asTable, KeyField.Splittsatzzaehler)
                                                         , null
                                                         );

            // The condition is attached to the ON clause only when it exists and has at least one
            // child.
            if (keyFieldsMatchingCondition != null && keyFieldsMatchingCondition.Count > 0)
            {
                join.On.And.Add(keyFieldsMatchingCondition);
            }

            result.From = join;
            // Only target columns are selected, so a target row reached through several base rows
            // would repeat; Distinct keeps one copy.
            result.Distinct = true;
            return result;
        }

        /// <summary>
        /// Builds one AND of equalities for the pairs where both sides resolve. Example: a base row
        /// with Stapel 7, Beleg 3 and Splittsatzzaehler 2 joins only target rows with exactly those
        /// three values. If the target has no Splittsatzzaehler column, Stapel 7 and Beleg 3 alone
        /// decide.
        /// </summary>
        public override IOrCondition BuildJoinCondition(
            IField targetErfassungsEbene, 
            IField targetBelegidentifikator,
            IField targetStapelidentifikator,
            IField targetFolgebuchungszaehler,
            IField targetKontobewegungstyp,
            IField targetKontorolle,
            IField targetSplittsatzzaehler,
            IField targetErweiterungszaehler,
            IField baseBelegidentifikator,
            IField baseStapelidentifikator,
            IField baseFolgebuchungszaehler,
            IField baseKontobewegungstyp,
            IField baseKontorolle,
            IField baseSplittsatzzaehler,
            IField baseErweiterungszaehler)
        {
            IOrCondition resultCondition = StatementService.CreateOrCondition();

            // fehlerhafte Parametersituationen
            Guard.ArgumentNotNullOrEmptyString(KeyField.Stapelidentifikator, "keyFields.Stapelidentifikator");
            // The Guard calls check the configured key column names in KeyField rather than the
            // field arguments; both must be non-empty before the condition is built.
            Guard.ArgumentNotNullOrEmptyString(KeyField.Belegidentifikator, "keyFields.Belegidentifikator");

            IAndCondition andIdentifikatoren = StatementService.CreateAndCondition();

            if (targetBelegidentifikator != null && baseBelegidentifikator != null)
            {
                andIdentifikatoren.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
            }
            if (targetStapelidentifikator != null && baseStapelidentifikator != null)
            {
                andIdentifikatoren.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
            }
            if (targetSplittsatzzaehler != null && baseSplittsatzzaehler != null)
            {
                andIdentifikatoren.Add(targetSplittsatzzaehler.Compare(baseSplittsatzzaehler, CompareType.Equal));
            }
            // The single AND is wrapped in an OR so the method keeps the IOrCondition return type
            // of the overridden method.
            resultCondition.Add(andIdentifikatoren);

            return resultCondition;
        }
    }
}
