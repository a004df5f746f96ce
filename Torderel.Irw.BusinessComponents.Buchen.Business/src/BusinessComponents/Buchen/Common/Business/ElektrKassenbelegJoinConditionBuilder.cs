/*
 * Extends the reference-table select to the electronic cash receipt table. The inherited
 * CreateStatement first builds the batch-filtered BelegVerweis select; its sort is cleared, and it
 * is wrapped as a subselect aliased from "sub". The ElektrKassenbeleg table is then inner-joined
 * to that subselect on the reference identifier, keeping only references whose Verweisart is 2.
 * The outer select returns distinct ElektrKassenbeleg rows sorted by their reference identifier.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Elektr-Kassenbeleg-Builder
    /// erzeugt nach Beleg-Verweisen zusätzlich einen Subjoin auf die Verweiskindtabelle
    /// da es reichene kann die dort definierten PK-Felder direkt aufzunehmen
    /// </summary>
    internal class ElektrKassenbelegJoinConditionBuilder : BelegVerweisJoinConditionBuilder
    {
        #region CTOR

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal ElektrKassenbelegJoinConditionBuilder(IExtendedSqlStatementService statementService, 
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
            IExtendedDataSource dataSourceVerweis = this.StatementService.CreateDataSourceFromMetaData("ElektrKassenbeleg", this.TableNameCreator.CreateNewTableName("target"));

            // wirf alle Felder rein (evtl. muss die Zahl redzuziert werden. Für die Ermittlung muss eigentlich nur der PK gefüllt werden)
            stmtVerweis2.SelectFields.Add(dataSourceVerweis.CreateCompleteFieldCollection());

            // Subtable holen
            ISubSelectAsTable subTableBelegVerw = stmtVerweis.AsTable(this.TableNameCreator.CreateNewTableName("sub"));

            // Join mit Basistabelle
            IExtendedJoin joinSubVerweis = this.StatementService.CreateExtendedJoin(JoinType.Inner, dataSourceVerweis, subTableBelegVerw);
            // The parent reference identifier is created on the subselect by column name, and the
            // child one is looked up by output property. Both must resolve, since these fields are
            // used below without null checks.
            IField fieldVerweisubJoin = TryCreateField(subTableBelegVerw, "BelegverweisIdentifikator", string.Empty);
            IField fieldKindJoin = TryGetByOutputProperty(stmtVerweis2.SelectFields, "Belegverweisidentifikator");
            IField fieldTyp = TryCreateField(subTableBelegVerw, "Verweisart", string.Empty);

            // Bedingung aufbauen (übliche Join-Bedingungen aus dem Splitt sind hier nicht vorhanden
            IAndCondition cndJoinSubVerweis = this.StatementService.CreateAndCondition();
            cndJoinSubVerweis.Add(fieldKindJoin.Compare(fieldVerweisubJoin, CompareType.Equal));
            // Keeps only references whose Verweisart equals 2, compared as a short value.
            cndJoinSubVerweis.Add(fieldTyp.Compare((short)2, CompareType.Equal));

            // The group holds the two comparisons just added, so it always goes into the ON
            // clause.
            if (cndJoinSubVerweis != null && cndJoinSubVerweis.Count > 0)
            {
                joinSubVerweis.On.And.Add(cndJoinSubVerweis);
            }

            // The batch filter reaches this table only through the subselect, which already
            // contains the inner join to the base statement.
            stmtVerweis2.From = joinSubVerweis;

            // One child row can match several parent reference rows from the subselect; Distinct
            // collapses those repeats.
            stmtVerweis2.Distinct = true;

            // Sortierung auf Child-Ebene (PK aus View zur Auswahl)
            stmtVerweis2.SortFields.Add(this.StatementService.CreateSortField(fieldKindJoin, SortOrder.Ascending));

            // Only the child statement is returned; the parent select survives only as its
            // subselect.
            return stmtVerweis2;
        }

        #endregion
    }
}
