/*
 * Selects the distinct Belegsatz rows, with every column, that belong to the batch by
 * inner-joining the table to the base statement wrapped as a subselect. CreateStatement resolves
 * the target key fields by output property and creates the matching base fields on the subselect
 * from the KeyField names. It then passes both sets to its own BuildJoinCondition override, which
 * replaces the per-level OR with a single AND group, since entry level, account role, movement
 * type and extension counter are never passed. The result is sorted by batch and document, then by
 * the optional follow-up and split counters.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Klasse für das Builden von Stapelverweis-Joins im ZIC
    /// Logik: 
    ///     Tabelle für Einträge identifizieren (Belegsatz-Section im XMl)
    ///     Stapel aufbauen, um gültige Einträge zu finden
    ///     join von Frist- und DT-Tabelle zum Stapel
    /// </summary>
    internal class BelegsatzJoinConditionBuilder : JoinConditionBuilder
    {
        #region Ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal BelegsatzJoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion

        /// <summary>
        /// Erstellen des Statements für Belegsatz
        /// </summary>
        /// <returns></returns>
        internal override IExtendedSelectStatement CreateStatement()
        {
            // Sql-Statement aufbauen (selct zur Ermittlung der korrekten PK)
            IExtendedSelectStatement stmtBelegsatz = this.StatementService.CreateExtendedSelectStatement();

            // DataSource erstellen (Basistabelle)
            IExtendedDataSource dataSourceBelegsatz = this.StatementService.CreateDataSourceFromMetaData("Belegsatz", this.TableNameCreator.CreateNewTableName("bs"));

            // wirf alle Felder rein (evtl. muss die Zahl redzuziert werden. Für die Ermittlung muss eigentlich nur der PK gefüllt werden)
            stmtBelegsatz.SelectFields.Add(dataSourceBelegsatz.CreateCompleteFieldCollection());

            // Stapel hinzufügen
            ISubSelectAsTable stapelView = BaseStatement.AsTable(TableNameCreator.CreateNewTableName("base"));

            // Join mit Basistabelle
            IExtendedJoin joinBelegsatzStapel = this.StatementService.CreateExtendedJoin(JoinType.Inner, dataSourceBelegsatz, stapelView);
            // Target fields are looked up in the select list just built, so they carry the alias
            // created from "bs"; a property the table lacks gives null.
            IField targetBelegidentifikator = TryGetByOutputProperty(stmtBelegsatz.SelectFields, "Belegidentifikator");
            IField targetStapelidentifikator = TryGetByOutputProperty(stmtBelegsatz.SelectFields, "Stapelidentifikator");
            IField targetFolgebuchungszaehler = TryGetByOutputProperty(stmtBelegsatz.SelectFields, "Folgebuchungszaehler");
            // The base fields passed below are created on the subselect by KeyField name. If
            // KeyField.Folgebuchungszaehler is null, TryCreateField returns null and that
            // comparison drops out, leaving batch, document and split counter.
            IField targetSplittsatzzaehler = TryGetByOutputProperty(stmtBelegsatz.SelectFields, "Splittsatzzaehler");

            // Bedingung aufbauen
            ICondition cndJoinBelegsatzStapel = BuildJoinCondition(null, //=> ist keine Splitt-Tabelle
                                                                    targetBelegidentifikator,
                                                                  targetStapelidentifikator,
                                                                  targetFolgebuchungszaehler,
                                                                  null, //=> ist keine Splitt-Tabelle
                                                                  null, //=> ist keine Splitt-Tabelle
                                                                  targetSplittsatzzaehler,
                                                                  null, //=> ist keine Splitt-Tabelle
                                                                  TryCreateField(stapelView, KeyField.Belegidentifikator, string.Empty),
                                                                  TryCreateField(stapelView, KeyField.Stapelidentifikator, string.Empty),
                                                                  TryCreateField(stapelView, KeyField.Folgebuchungszaehler, string.Empty),
                                                                  null, //=> ist keine Splitt-Tabelle
                                                                  null, //=> ist keine Splitt-Tabelle
                                                                  TryCreateField(stapelView, KeyField.Splittsatzzaehler, string.Empty),
                                                                  null //=> ist keine Splitt-Tabelle
                                                                  );

            // Only a non-empty condition goes into the ON clause; with all pairs resolved it reads
            // bs.Beleg = base.Beleg AND bs.Stapel = base.Stapel AND the two counters.
            if (cndJoinBelegsatzStapel != null && cndJoinBelegsatzStapel.Count > 0)
            {
                joinBelegsatzStapel.On.And.Add(cndJoinBelegsatzStapel);
            }

            // Setzte FROM
            stmtBelegsatz.From = joinBelegsatzStapel;

            // setze weitere Eigenschaften
            stmtBelegsatz.Distinct = true;

            // Sorts by batch, then by document, then by each counter the table has, so the rows of
            // one document come together in counter order.
            stmtBelegsatz.SortFields.Add(this.StatementService.CreateSortField(targetStapelidentifikator, SortOrder.Ascending));
            stmtBelegsatz.SortFields.Add(this.StatementService.CreateSortField(targetBelegidentifikator, SortOrder.Ascending));

            // The counters are optional sort keys, because target fields missing from the table
            // resolve to null above.
            if (targetFolgebuchungszaehler != null)
            {
                stmtBelegsatz.SortFields.Add(this.StatementService.CreateSortField(targetFolgebuchungszaehler, SortOrder.Ascending));
            }
            if (targetSplittsatzzaehler != null)
            {
                stmtBelegsatz.SortFields.Add(this.StatementService.CreateSortField(targetSplittsatzzaehler, SortOrder.Ascending));
            }
            // The caller receives the statement complete with FROM, DISTINCT and sort; nothing is
            // cached on the builder.
            return stmtBelegsatz;
        }

        /// <summary>
        /// Für Belegsatz übersteuert, da nur Beleg,Stapel,Splittsatzsichtbar sind,
        /// sowie eventuell noch Folgebuchungszähler
        /// </summary>
        /// <returns></returns>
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
            IField baseErweiterungszaehler
            )
        {
            // mehrere Ebenen von Belegsätzen (Ebene 1-3)
            IOrCondition field2FieldCondition = this.StatementService.CreateOrCondition();

            //KeyField.keybelegidentifikator, KeyField.keystapelidentifikator, KeyField.keyfolgebuchungszaehler, alle müssen gefüllt sein bei BELEGSATZ
            Guard.ArgumentNotNullOrEmptyString(KeyField.Stapelidentifikator, "keyFields.Stapelidentifikator");
            // Only the batch and document key names are required here; the follow-up and split
            // counters stay optional, while the base method guards them at levels 2 and 3.
            Guard.ArgumentNotNullOrEmptyString(KeyField.Belegidentifikator, "keyFields.Belegidentifikator");

            // One group covers all rows, with no entry-level comparison, because the Belegsatz
            // table has no entry-level column passed in.
            IAndCondition keyEbene = this.StatementService.CreateAndCondition();
            // Each pair is compared only when both sides exist. With target Beleg and Stapel
            // present and KeyField.Splittsatzzaehler unset, the group holds two equalities.
            if (targetBelegidentifikator != null && baseBelegidentifikator != null)
            {
                keyEbene.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
            }
            if (targetStapelidentifikator != null && baseStapelidentifikator != null)
            {
                keyEbene.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
            }
            if (targetSplittsatzzaehler != null && baseSplittsatzzaehler != null)
            {
                keyEbene.Add(targetSplittsatzzaehler.Compare(baseSplittsatzzaehler, CompareType.Equal));
            }
            if (targetFolgebuchungszaehler != null && baseFolgebuchungszaehler != null)
            {
                keyEbene.Add(targetFolgebuchungszaehler.Compare(baseFolgebuchungszaehler, CompareType.Equal));
            }
            // The single group is wrapped in an OR so that callers get the same return shape as
            // from the base method.
            field2FieldCondition.Add(keyEbene);

            // The returned condition always has exactly one member, so the Count check in
            // CreateStatement passes.
            return field2FieldCondition;
        }
    }
}
