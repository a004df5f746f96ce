/*
 * Extends the reference-table select to the electronic bank statement table. The inherited
 * CreateStatement builds the BelegVerweis select filtered by batch and document; its sort is
 * cleared, and it is wrapped as a subselect aliased from "sub". The ElektrKontoauszug table is
 * then inner-joined to that subselect on the reference identifier, and only references whose
 * Verweisart is 5 are kept. Distinct rows are sorted by the child's reference identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Elektr-Kontoauszug-Builder
    /// erzeugt nach Beleg-Verweisen zusätzlich einen Subjoin auf die Verweiskindtabelle
    /// da es reichene kann die dort definierten PK-Felder direkt aufzunehmen
    /// </summary>
    internal class ElektrKontoauszugJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region CTOR

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal ElektrKontoauszugJoinConditionBuilder(IExtendedSqlStatementService statementService, 
                                    IExtendedSelectStatement baseStatement, 
                                    ZiConverterJoinKeyFields keyField, 
                                    TableNameCreator tableNameCreator)
            : base(statementService, baseStatement, keyField, tableNameCreator)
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
            // Sql-Statement aufbauen (selct zur Ermittlung der korrekten PK)
            // alle Felder der Master- (Belegverweis-) Tabelle selektieren
            IExtendedSelectStatement stmtVerweis = base.CreateStatement();

            // Sortierung entfernen => wird ggf. im Subjoin aufgebaut
            stmtVerweis.SortFields.Clear();

            // abhängige Subjoin-Tabelle (Bezug Master-Tabelle)
            IExtendedSelectStatement stmtVerweis2 = this.StatementService.CreateExtendedSelectStatement();

            // DataSource erstellen für Belegsatz
            IExtendedDataSource dataSourceVerweis = this.StatementService.CreateDataSourceFromMetaData("ElektrKontoauszug", this.TableNameCreator.CreateNewTableName("target"));

            // wirf alle Felder rein (evtl. muss die Zahl redzuziert werden. Für die Ermittlung muss eigentlich nur der PK gefüllt werden)
            stmtVerweis2.SelectFields.Add(dataSourceVerweis.CreateCompleteFieldCollection());

            // Subtable holen
            ISubSelectAsTable subTableBelegVerw = stmtVerweis.AsTable(this.TableNameCreator.CreateNewTableName("sub"));

            // Join mit Basistabelle
            IExtendedJoin joinSubVerweis = this.StatementService.CreateExtendedJoin(JoinType.Inner, dataSourceVerweis, subTableBelegVerw);
            // Both join fields are required: the parent one is taken from the subselect by column
            // name and the child one from the select list by output property, and neither is
            // null-checked before use.
            IField fieldVerweisubJoin = TryCreateField(subTableBelegVerw, "BelegverweisIdentifikator", string.Empty);
            IField fieldKindJoin = TryGetByOutputProperty(stmtVerweis2.SelectFields, "Belegverweisidentifikator");
            IField fieldTyp = TryCreateField(subTableBelegVerw, "Verweisart", string.Empty);

            // Bedingung aufbauen (übliche Join-Bedingungen aus dem Splitt sind hier nicht vorhanden
            IAndCondition cndJoinSubVerweis = this.StatementService.CreateAndCondition();
            cndJoinSubVerweis.Add(fieldKindJoin.Compare(fieldVerweisubJoin, CompareType.Equal));
            // Restricts the join to references whose Verweisart equals 5, compared as a short
            // value; the rest is the same as the cash receipt builder.
            cndJoinSubVerweis.Add(fieldTyp.Compare((short)5, CompareType.Equal));

            // The group always holds two comparisons at this point, so the Count check passes.
            if (cndJoinSubVerweis != null && cndJoinSubVerweis.Count > 0)
            {
                joinSubVerweis.On.And.Add(cndJoinSubVerweis);
            }

            // The subselect carries the batch join, so only bank statement rows whose references
            // belong to the batch remain.
            stmtVerweis2.From = joinSubVerweis;

            // Distinct removes child rows repeated by several matching parent reference rows.
            stmtVerweis2.Distinct = true;

            // Sortierung auf Child-Ebene (PK aus View zur Auswahl)
            stmtVerweis2.SortFields.Add(this.StatementService.CreateSortField(fieldKindJoin, SortOrder.Ascending));

            // The caller gets only the outer statement, with the batch-filtered reference select
            // nested as its subselect.
            return stmtVerweis2;
        }

        #endregion
    }
}
