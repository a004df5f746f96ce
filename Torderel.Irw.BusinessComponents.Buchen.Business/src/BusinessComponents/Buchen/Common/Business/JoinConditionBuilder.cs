/*
 * Builds the join condition that ties rows of a target table to the rows of a batch, as the shared
 * base for builders that each produce one select of matching keys. A subclass's CreateStatement
 * wraps BaseStatement as a subselect, inner-joins a target table to it, and calls
 * BuildJoinCondition to pair target key fields with base key fields. The constructor stores the
 * statement service, base statement, key field names and alias generator that every later call
 * reads. BuildJoinCondition returns an OR of one AND group per entry level. The two static helpers
 * return null rather than fail, and BuildJoinCondition skips any comparison with a null side.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using System;
using System.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Allgemeine Hilfsklasse für das Aufbauen von JoinBedingungen
    /// für ZIConverter bzw. Assistenten Assistent
    /// </summary>
    internal abstract class JoinConditionBuilder
    {
        #region fields

        /// <summary>
        /// Supplies the alias for every data source and subselect a subclass adds, from prefixes
        /// such as "bs", "base", "target" and "sub", so nested statements built from the same base
        /// statement get distinct names.
        /// </summary>
        protected TableNameCreator TableNameCreator;
        private IExtendedSqlStatementService statementService;

        #endregion

        #region props


        /// <summary>
        /// Überbasisstatement (meist sq7)
        /// </summary>
        internal IExtendedSelectStatement BaseStatement { get; set; }

        /// <summary>
        /// Schlüsselfelder für die Tabelle (meist des jeweiligen Stapels)
        /// </summary>
        internal ZiConverterJoinKeyFields KeyField { get; set; }

        /// <summary>
        /// Übergebener statementService
        /// </summary>
        internal IExtendedSqlStatementService StatementService
        {
            get { return statementService; }
            set { statementService = value; }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal JoinConditionBuilder(IExtendedSqlStatementService statementService, IExtendedSelectStatement baseStatement, ZiConverterJoinKeyFields keyField, TableNameCreator tableNameCreator)
        {
            // Arguments are only stored, not checked; unset key field names surface later through
            // the guards in BuildJoinCondition.
            this.StatementService = statementService;
            this.BaseStatement = baseStatement;
            this.KeyField = keyField;
            this.TableNameCreator = tableNameCreator;
        }

        #endregion

        #region Private and Internal Methods

        /// <summary>
        /// Erstellt die Sql-Satement, mit der die PKs bestimmt werden
        /// </summary>
        /// <returns></returns>
        internal abstract IExtendedSelectStatement CreateStatement();

        /// <summary>
        /// Erstellt die Joinbedingungen zur SplittsatzEbeneTableSource bzw. MultifunktionEbeneTableSource-View an den Stapel
        /// </summary>
        /// <returns></returns>
        public virtual IOrCondition BuildJoinCondition(
            IField targetErfassungsEbene, // Bezug DataSource
            IField targetBelegidentifikator,
            IField targetStapelidentifikator,
            IField targetFolgebuchungszaehler,
            IField targetKontobewegungstyp,
            IField targetKontorolle,
            IField targetSplittsatzzaehler,
            IField targetErweiterungszaehler,
            IField baseBelegidentifikator, // Bezug aEbBase-Statement (View/Subselect beachten !)
            IField baseStapelidentifikator,
            IField baseFolgebuchungszaehler,
            IField baseKontobewegungstyp,
            IField baseKontorolle,
            IField baseSplittsatzzaehler,
            IField baseErweiterungszaehler)
        {
            // Example with KeyField.ErfassungsEbene 3: three groups are ORed. Level 3 compares
            // Ebene=3, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Splittsatzzaehler,
            // Beleg and Stapel. Level 2 compares Ebene=2, Splittsatzzaehler, Beleg and Stapel.
            // Level 1 compares Ebene=1, Beleg and Stapel.
            IOrCondition field2FieldCondition = this.StatementService.CreateOrCondition();

            // Counts down from the configured entry level to 1, one group per level; a level of 0
            // or less runs no iteration and returns an OR with no members.
            for (short i = KeyField.ErfassungsEbene; i > 0; i--)
            {
                IAndCondition keyEbene = this.StatementService.CreateAndCondition();
                // Each group first pins the target row's entry level to i, so a target row only
                // has to match the keys that its own level carries.
                keyEbene.Add(targetErfassungsEbene.Compare(i, CompareType.Equal));

                // Each case jumps with goto into the next lower case, so every level also compares
                // all keys of the levels below it and ends with batch and document identifiers.
                switch (i)
                {
                    case 4:
                        // eine Ebene höher
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Erweiterungszaehler, "keyFields.Erweiterungszaehler");
                        if (targetErweiterungszaehler != null && baseErweiterungszaehler != null)
                        {
                            keyEbene.Add(targetErweiterungszaehler.Compare(baseErweiterungszaehler, CompareType.Equal));
                        }
                        goto case 3;
                    case 3:
                        // eine Ebene höher
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Folgebuchungszaehler, "keyFields.Folgebuchungszaehler");
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Kontorolle, "keyFields.Kontorolle");
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Kontobewegungstyp, "keyFields.Kontobewegungstyp");
                        if (targetFolgebuchungszaehler != null && baseFolgebuchungszaehler != null)
                        {
                            keyEbene.Add(targetFolgebuchungszaehler.Compare(baseFolgebuchungszaehler, CompareType.Equal));
                        }
                        if (targetKontorolle != null && baseKontorolle != null)
                        {
                            keyEbene.Add(targetKontorolle.Compare(baseKontorolle, CompareType.Equal));
                        }
                        if (targetKontobewegungstyp != null && baseKontobewegungstyp != null)
                        {
                            keyEbene.Add(targetKontobewegungstyp.Compare(baseKontobewegungstyp, CompareType.Equal));
                        }
                        goto case 2;
                    case 2:
                        // eine Ebene höher
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Splittsatzzaehler, "keyFields.Splittsatzzaehler");
                        if (targetSplittsatzzaehler != null && baseSplittsatzzaehler != null)
                        {
                            keyEbene.Add(targetSplittsatzzaehler.Compare(baseSplittsatzzaehler, CompareType.Equal));
                        }
                        goto case 1;
                    case 1:
                        // untere Ebene (Rest)
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Stapelidentifikator, "keyFields.Stapelidentifikator");
                        Guard.ArgumentNotNullOrEmptyString(KeyField.Belegidentifikator, "keyFields.Belegidentifikator");
                        if (targetBelegidentifikator != null && baseBelegidentifikator != null)
                        {
                            keyEbene.Add(targetBelegidentifikator.Compare(baseBelegidentifikator, CompareType.Equal));
                        }

                        if (targetStapelidentifikator != null && baseStapelidentifikator != null)
                        {
                            keyEbene.Add(targetStapelidentifikator.Compare(baseStapelidentifikator, CompareType.Equal));
                        }
                        break;

                    // A level above 4 triggers the assertion in debug builds; otherwise its group
                    // holds only the entry-level comparison.
                    default:
                        Debug.Assert(false);
                        break;
                }
                // Groups are combined with OR, so a target row matches when it satisfies the group
                // of its own entry level.
                field2FieldCondition.Add(keyEbene);
            }
            return field2FieldCondition;
        }

        /// <summary>
        /// Helfer-Methode um ohne Exception den IField zu einem Output-Property zu holen
        /// </summary>
        internal static IField TryGetByOutputProperty(IExtendedFieldCollection fields, string outputProperty)
        {
            // A null collection or name gives null instead of a call, so optional fields can be
            // passed straight into BuildJoinCondition, which then leaves that comparison out.
            IField retVal = null;
            if (fields != null && outputProperty != null)
            {
                retVal = fields.GetFieldByOutputProperty(outputProperty);
            }
            return retVal;
        }

        /// <summary>
        /// Helfer-Methode um ohne Exception ein IField über den Namen zu erstellen
        /// </summary>
        internal static IField TryCreateField(ITable dataSource, string nameOfField, string alias = "")
        {
            IField retVal = null;

            // The same null-tolerant pattern for fields created on a table or subselect; an unset
            // KeyField name yields null, and the matching comparison drops out.
            if (dataSource != null && nameOfField != null)
            {
                retVal = dataSource.CreateField(nameOfField, alias);
            }

            return retVal;
        }


        #endregion
    }
}
