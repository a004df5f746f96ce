/*
 * Selects the distinct rows of the BelegVerweis table, with every column, that belong to the batch
 * by inner-joining the table to the base statement wrapped as a subselect on batch and document
 * identifiers. Its BuildJoinCondition override builds a single AND group of equalities, without
 * entry levels. The result is sorted by batch, document and reference identifier. The electronic
 * cash receipt and bank statement builders call CreateStatement first and reuse its result as a
 * subselect, so the fields selected here are the ones they can join on.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Allgemeiner Builder für Verweis-Tabellen
    /// Logik: 
    ///     Tabelle für Einträge identifizieren (BelegVerweis-Section im XMl-Header)
    ///     Stapel aufbauen, um gültige Einträge zu finden
    ///     join von Tabelle zum Stapel
    /// </summary>
    internal class BelegVerweisJoinConditionBuilder : JoinConditionBuilder
    {
        #region Ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal BelegVerweisJoinConditionBuilder(IExtendedSqlStatementService statementService,
                                                    IExtendedSelectStatement baseStatement,
                                                    ZiConverterJoinKeyFields keyField,
                                                    TableNameCreator tableNameCreator) :
            base(statementService, baseStatement, keyField, tableNameCreator)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Erstellen des Statements für Belegsatz
        /// </summary>
        /// <returns></returns>
        internal override IExtendedSelectStatement CreateStatement()
        {
            // Sql-Statement aufbauen (select zur Ermittlung der korrekten PK)
            IExtendedSelectStatement stmtVerweis = this.StatementService.CreateExtendedSelectStatement();

            // DataSource erstellen für Belegsatz
            IExtendedDataSource dataSourceVerweis = this.StatementService.CreateDataSourceFromMetaData("BelegVerweis", this.TableNameCreator.CreateNewTableName("target"));

            // wirf alle Felder rein (evtl. muss die Zahl redzuziert werden. Für die Ermittlung muss eigentlich nur der PK gefüllt werden)
            stmtVerweis.SelectFields.Add(dataSourceVerweis.CreateCompleteFieldCollection());

            // wir holen alle (ob PK oder nicht ist wurst) Verweisfeler aus der Section BelegVerweis der XMl-Datei
            // Stapel generieren
            ISubSelectAsTable stapelView = this.BaseStatement.AsTable(this.TableNameCreator.CreateNewTableName("base"));

            // Join mit Basistabelle
            IExtendedJoin joinVerweisStapel = this.StatementService.CreateExtendedJoin(JoinType.Inner, dataSourceVerweis, stapelView);

            // Join-Verweis-Spalte (muss im JoinControl definiert sein
            IField targetBelegidentifikator = TryGetByOutputProperty(stmtVerweis.SelectFields, "Belegidentifikator");
            // Target keys come from the BelegVerweis select list, aliased from "target"; a
            // property the table lacks resolves to null.
            IField targetStapelidentifikator = TryGetByOutputProperty(stmtVerweis.SelectFields, "Stapelidentifikator");
            // The reference identifier takes no part in the join to the batch; it serves only as
            // the last sort key here.
            IField targetVerweisIdentifikator = TryGetByOutputProperty(stmtVerweis.SelectFields, "BelegverweisIdentifikator");

            // Bedingung aufbauen (die Verweisart wird woanders ermittelt
            ICondition cndJoinVerweisStapel = this.BuildJoinCondition(null, //=> keine Splitt-Joins
                                                                targetBelegidentifikator,
                                                              targetStapelidentifikator,
                                                              null,
                                                              null,
                                                              null,
                                                              null,
                                                              null,
                                                              TryCreateField(stapelView, KeyField.Belegidentifikator, string.Empty),
                                                              TryCreateField(stapelView, KeyField.Stapelidentifikator, string.Empty),
                                                              null,
                                                              null,
                                                              null,
                                                              null,
                                                              null
                                                              );
            // Only the batch and document pairs are passed, and the other eleven arguments are
            // null, so a reference row matches a batch row when both identifiers are equal; the
            // reference type is not checked here.
            if (cndJoinVerweisStapel != null && cndJoinVerweisStapel.Count > 0)
            {
                joinVerweisStapel.On.And.Add(cndJoinVerweisStapel);
            }

            // The inner join drops every reference row that has no batch row with the same
            // identifiers.
            stmtVerweis.From = joinVerweisStapel;

            // When the base statement has several rows with the same batch and document
            // identifiers, the join repeats a reference row once per such row; Distinct collapses
            // these duplicates.
            stmtVerweis.Distinct = true;

            // Sorts by batch, then by document, then by reference identifier; the derived builders
            // clear these sort fields before they wrap the statement as a subselect.
            stmtVerweis.SortFields.Add(this.StatementService.CreateSortField(targetStapelidentifikator, SortOrder.Ascending));
            stmtVerweis.SortFields.Add(this.StatementService.CreateSortField(targetBelegidentifikator, SortOrder.Ascending));
            stmtVerweis.SortFields.Add(this.StatementService.CreateSortField(targetVerweisIdentifikator, SortOrder.Ascending));

            // The caller receives the full statement; derived builders take it as the inner part
            // of their own join.
            return stmtVerweis;
        }

        /// <summary>
        /// Einfache 1-1-Beziehung (Split wird nicht geprüft !!!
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
            // Same one-group logic as the Belegsatz override; the split and follow-up counters are
            // compared only if a caller passes them, and CreateStatement here passes neither.
            IOrCondition field2FieldCondition = this.StatementService.CreateOrCondition();

            //KeyField.keybelegidentifikator, KeyField.keystapelidentifikator alle müssen gefüllt sein bei BELEGSATZ
            Guard.ArgumentNotNullOrEmptyString(KeyField.Stapelidentifikator, "keyFields.Stapelidentifikator");
            // Batch and document key names must be set, because the base fields are created from
            // them.
            Guard.ArgumentNotNullOrEmptyString(KeyField.Belegidentifikator, "keyFields.Belegidentifikator");

            // With all four pairs non-null the group requires equal Beleg, Stapel,
            // Splittsatzzaehler and Folgebuchungszaehler; with only the first two passed, it
            // compares just those two.
            IAndCondition keyEbene = this.StatementService.CreateAndCondition();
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
            // The single group goes into an OR, so the return shape matches the base method's
            // per-level result.
            field2FieldCondition.Add(keyEbene);

            return field2FieldCondition;
        }

        #endregion
    }
}
