/*
 * Builds a distinct select over the OposEingabe table, inner-joined to the base posting selection
 * wrapped as a derived table, and sorted by batch identifier, then document identifier.
 * CreateStatement takes the target fields from the table's metadata and the base key fields from
 * the derived table. It hands both sets to BuildJoinCondition and ANDs the result with a condition
 * that keeps only rows where at least one of ten input fields is non-zero. BuildJoinCondition
 * accepts a target row under one of two Erfassungsebene values, each with its own key rules. All
 * calls share the inherited StatementService, BaseStatement, KeyField and TableNameCreator.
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
    internal class OposEingabeJoinConditionBuilder : JoinConditionBuilder
    {
        #region internal construction

        internal OposEingabeJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, 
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
            // Every column of the OposEingabe metadata goes into the select list, so each result
            // row carries only target data and no base columns.
            IExtendedDataSource oposEingabe = StatementService.CreateDataSourceFromMetaData("OposEingabe", TableNameCreator.CreateNewTableName("target"));
            result.SelectFields.Add(oposEingabe.CreateCompleteFieldCollection());
            // The whole base statement becomes a derived table under its own alias, so its key
            // columns are addressed through asTable rather than through the base statement's own
            // sources.
            ISubSelectAsTable asTable = BaseStatement.AsTable(TableNameCreator.CreateNewTableName("base"));

            IExtendedJoin join = StatementService.CreateExtendedJoin(JoinType.InnerJoin, oposEingabe, asTable);

            // Erfassungsebene is fetched with GetFieldByOutputProperty rather than the Try variant
            // because BuildJoinCondition compares it unconditionally in both of its branches.
            IField targetErfassungsEbene = result.SelectFields.GetFieldByOutputProperty("Erfassungsebene");

            IField targetBelegidentifikator = TryGetByOutputProperty(result.SelectFields, "Belegidentifikator");
            IField targetStapelidentifikator = TryGetByOutputProperty(result.SelectFields, "Stapelidentifikator");

            // Target and base fields are passed as matching pairs in the same order;
            // BuildJoinCondition drops any pair where either side is null, except
            // Erweiterungszaehler, whose target field is compared with constants only.
            IOrCondition keyFieldsMatchingCondition = BuildJoinCondition(
                targetErfassungsEbene,
                targetBelegidentifikator,
                targetStapelidentifikator,
                TryGetByOutputProperty(result.SelectFields, "Folgebuchungszaehler"),
                TryGetByOutputProperty(result.SelectFields, "Kontobewegungstyp"),
                TryGetByOutputProperty(result.SelectFields, "Kontorolle"),
                TryGetByOutputProperty(result.SelectFields, "Splittsatzzaehler"),
                TryGetByOutputProperty(result.SelectFields, "Erweiterungszaehler"),
                TryCreateField(asTable, KeyField.Belegidentifikator),
                TryCreateField(asTable, KeyField.Stapelidentifikator),
                TryCreateField(asTable, KeyField.Folgebuchungszaehler),
                TryCreateField(asTable, KeyField.Kontobewegungstyp),
                TryCreateField(asTable, KeyField.Kontorolle),
                TryCreateField(asTable, KeyField.Splittsatzzaehler),
                TryCreateField(asTable, KeyField.Erweiterungszaehler) );

            IField targetPostensperre = TryGetByOutputProperty(result.SelectFields, "Postensperre");
            IField targetZahlweiseEing = TryGetByOutputProperty(result.SelectFields, "ZahlweiseEing");
            IField targetGpBankNrRWEing = TryGetByOutputProperty(result.SelectFields, "GpBankNrRWEing");
            IField targetDivAdressNrEing = TryGetByOutputProperty(result.SelectFields, "DivAdressNrEing");
            IField targetSachverhaltEing = TryGetByOutputProperty(result.SelectFields, "SachverhaltEing");
            IField targetZinssperre = TryGetByOutputProperty(result.SelectFields, "Zinssperre");
            IField targetForderungsartEing = TryGetByOutputProperty(result.SelectFields, "ForderungsartEing");
            IField targetVeranlagungsJahrID = TryGetByOutputProperty(result.SelectFields, "VeranlagungsJahr");
            IField targetOpNummerEing = TryGetByOutputProperty(result.SelectFields, "OpNummerEing");
            IField targetZugFaelligkeitEing = TryGetByOutputProperty(result.SelectFields, "ZugFaelligkeitEing");

            // exklusionsbedingung aufbauen
            IOrCondition excludeCondition = StatementService.CreateOrCondition();
            // A joined row must differ from zero in at least one of these ten fields, so a target
            // row whose ten fields are all zero is dropped even when its keys match.
            excludeCondition.Add(targetPostensperre.Compare(0, CompareType.Different));
            excludeCondition.Add(targetZahlweiseEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetGpBankNrRWEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetDivAdressNrEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetSachverhaltEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetZinssperre.Compare(0, CompareType.Different));
            excludeCondition.Add(targetForderungsartEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetVeranlagungsJahrID.Compare(0, CompareType.Different));
            excludeCondition.Add(targetOpNummerEing.Compare(0, CompareType.Different));
            excludeCondition.Add(targetZugFaelligkeitEing.Compare(0, CompareType.Different));

            // The exclusion is attached only together with the key match, so both end up ANDed in
            // the ON clause; BuildJoinCondition returns an OR holding exactly one child.
            if (keyFieldsMatchingCondition != null && keyFieldsMatchingCondition.Count > 0)
            {
                join.On.And.Add(keyFieldsMatchingCondition);
                join.On.And.Add(excludeCondition);
            }

            result.From = join;
            // Only target columns are selected, so a target row matched by several base rows would
            // appear once per match; Distinct collapses those copies into one row.
            result.Distinct = true;
            // The batch identifier is added first and is the primary sort key; the document
            // identifier orders rows within a batch.
            result.SortFields.Add(StatementService.CreateSortField(targetStapelidentifikator, SortOrder.Ascending));
            result.SortFields.Add(StatementService.CreateSortField(targetBelegidentifikator, SortOrder.Ascending));
            return result;
        }

        private IAndCondition addAndCondition(IField eing, IField val)
        {
            IAndCondition andCondition = StatementService.CreateAndCondition();
            if (eing != null && val != null)
            {
                andCondition.Add(eing.Compare(1, CompareType.Equal));
                andCondition.Add(val.Compare(0, CompareType.Different));
            }
            return andCondition;
        }


        /// <summary>
        /// Returns an OR with one child, an inner OR of two AND branches. Example: for a base row
        /// with Stapel 7, Beleg 3, Folgebuchungszaehler 2 and Splittsatzzaehler 1, a target row
        /// matches with Erfassungsebene 4, Stapel 7, Beleg 3, the same counters and
        /// Erweiterungszaehler 1. It also matches with Erfassungsebene 1, Stapel 7, Beleg 3 and
        /// Splittsatzzaehler, Folgebuchungszaehler, Kontobewegungstyp, Kontorolle and
        /// Erweiterungszaehler all 0.
        /// </summary>
        public override IOrCondition BuildJoinCondition(IField targetErfassungsEbene, 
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
            // The Guard calls check the configured key column names in KeyField, not the field
            // arguments; both names must be non-empty before any condition is built.
            Guard.ArgumentNotNullOrEmptyString(KeyField.Belegidentifikator,"keyFields.Belegidentifikator");

            IOrCondition orIdentifikatoren = StatementService.CreateOrCondition();

            // fallunterscheidung der zu bauenden bedingungen
            IAndCondition noSplitCondition = StatementService.CreateAndCondition();
            IAndCondition splitCondition = StatementService.CreateAndCondition();

            // Rows with Erfassungsebene 4 must match the base on every key pair present; rows with
            // Erfassungsebene 1 match on batch and document only and must hold zero in the
            // remaining key fields.
            noSplitCondition.Add(targetErfassungsEbene.Compare((short)4, CompareType.Equal));
            splitCondition.Add(targetErfassungsEbene.Compare((short)1, CompareType.Equal));

            if (targetBelegidentifikator != null && baseBelegidentifikator != null)
            {
                noSplitCondition.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
                splitCondition.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
            }
            if (targetStapelidentifikator != null && baseStapelidentifikator != null)
            {
                noSplitCondition.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
                splitCondition.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
            }
            // normale Erfassung
            if (targetSplittsatzzaehler != null && baseSplittsatzzaehler != null)
            {
                noSplitCondition.Add(targetSplittsatzzaehler.Compare(baseSplittsatzzaehler, CompareType.Equal));
                // In the Erfassungsebene 1 branch the base value is not compared and the target
                // must be 0, so one such target row can match every base row of the same batch and
                // document.
                splitCondition.Add(targetSplittsatzzaehler.Compare(0, CompareType.Equal));
            }
            // bei GOB-Test-Baustein Splittsatzzaehler nicht gesetzt -> in target dann == 0
            if (targetFolgebuchungszaehler != null && baseFolgebuchungszaehler != null)
            {
                noSplitCondition.Add(targetFolgebuchungszaehler.Compare(baseFolgebuchungszaehler, CompareType.Equal));
                splitCondition.Add(targetFolgebuchungszaehler.Compare(0, CompareType.Equal));
            }
            if (targetKontobewegungstyp != null && baseKontobewegungstyp != null)
            {
                noSplitCondition.Add(targetKontobewegungstyp.Compare(baseKontobewegungstyp, CompareType.Equal));
                splitCondition.Add(targetKontobewegungstyp.Compare(0, CompareType.Equal));
            }
            if (targetKontorolle != null && baseKontorolle != null)
            {
                noSplitCondition.Add(targetKontorolle.Compare(baseKontorolle, CompareType.Equal));
                splitCondition.Add(targetKontorolle.Compare(0, CompareType.Equal));
            }
            // Splittsatzerfassung
            if (targetErweiterungszaehler != null)
            {
                // Erweiterungszaehler is tested against constants only: rows with Erfassungsebene
                // 4 need 1 and rows with Erfassungsebene 1 need 0.
                noSplitCondition.Add(targetErweiterungszaehler.Compare(1, CompareType.Equal));
                splitCondition.Add(targetErweiterungszaehler.Compare(0, CompareType.Equal));
            }

            // fallunterscheidung beader Fälle
            orIdentifikatoren.Add(splitCondition);
            orIdentifikatoren.Add(noSplitCondition);

            // Wrapping the inner OR in the outer one returns the required IOrCondition type while
            // adding a single child.
            resultCondition.Add(orIdentifikatoren);

            return resultCondition;
        }
    }
}
