/*
 * Imports the data rows of one delivered position into the office database and reports success
 * through a ServiceResult whose value stays false until a write path finishes. Import first
 * records delta-management header information and verifies columns. It then picks one write
 * strategy from metadata, order settings and setup flags: a temporary table with activation, a
 * stored procedure per row, direct SqlBulkCopy, a bulk copy into a negated-MdtId staging area, or
 * single SQL statements. After writing, it runs optional reorganisation and correction procedures.
 * The "_RepairSecondTry" setting ties a failed run to a later one, which switches to the
 * delete/insert repair path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        private BestandsmanagerSetupXml SetupXml { get { return DiensteService.Setup.SetupXml; } }

        /// <summary>
        /// Importieren von Daten auf Basis der DNST in die Kanzleidatenbank.
        /// </summary>
        /// <param name="contextBmj">Der Context mit Kanzlei/Mandant, Consultnummer, etc.</param>
        /// <returns>ServiceResult. Wert des ServiceResult gibt an, ob die Position erfolgreich importiert wurde oder nicht.</returns>
        public override ServiceResultBestandsdienste<bool> Import(Context contextBmj, Position position)
        {
            // Starts as false, so every early exit without a successful write reports the position
            // as not imported.
            ServiceResultBestandsdienste<bool> ret = new ServiceResultBestandsdienste<bool>(ValidationManager, false);

            try
            {
                // The two "as" casts may give null; dp and da are checked before each use, while
                // pe is dereferenced without a check.
                PositionEntry pe = position.Destination as PositionEntry;
                DeltaPosition dp = position as DeltaPosition;
                DeltaAuftrag da = position.ParentAuftrag as DeltaAuftrag;
                OPCode opCode = TracingOpcodes.ImportData;
                using (TraceScope scope = new TraceScope(opCode,
                    (dp != null && pe != null) ? (dp.ObjektName ?? String.Empty) + " - " + pe.Satzart + " - " + dp.ObjektNr + " - " + (dp.KomplettbestueckungOB ?? "?") + (dp.ObjektAktion ?? "?") + dp.Category + " - " + dp.SendeNrBm + " - " + (dp.Anwendungsversion ?? string.Empty) : pe.TableName,
                    contextBmj.MdtId,
                    contextBmj.Consult,
                    (da != null && da.OB.IsSKR() ? (int)da.OB.Nr : contextBmj.Client),
                    contextBmj.WjBegin))
                {
                    // If the object id is not valid, nothing is imported, no error is added, and
                    // the result stays false.
                    if (IsValidObjektId(da, dp))
                    {
                        DnstConnection con = GetConnection(contextBmj.DatabaseInfo, true);
                        // The header row is written before any data, so it is recorded even when
                        // the data import later fails.
                        ImportDeltaVerwaltungFromHeader(contextBmj, dp, pe);
                        if (pe.DnstMetadataSelection != null && !String.IsNullOrEmpty(pe.DnstMetadataSelection.VerifyColumns))
                        {
                            VerifyColumns(contextBmj, pe);
                        }

                        if (pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.DataType == DataType.File)
                        {
                            // For file-type metadata the rows are only read through, not written;
                            // the result becomes true only if at least one row exists.
                            while (position.Source.DataReader.Read())
                            {
                                ret.Value = true;
                            }
                        }
                        else if (position.Source.DataReader != null)
                        {
                            using (DataReaderWithPcSortOrder reader = new DataReaderWithPcSortOrder(contextBmj, pe, position.Source.DataReader, this))
                            {
                                // Rows the order's overwrite mode excludes count as imported
                                // without writing anything: SkipStammdaten skips Satzart 9180 and
                                // OnlyStammdaten skips every other Satzart.
                                if (da != null && (da.OB.Overwrite == Ordnungsbegriff.OverwriteMode.SkipStammdaten && pe.Satzart == 9180 || da.OB.Overwrite == Ordnungsbegriff.OverwriteMode.OnlyStammdaten && pe.Satzart != 9180))
                                {
                                    ret.Value = true;
                                }
                                else
                                {
                                    bool useDeleteInsertStmt = false, useBulkCopyTmp = false, useInsertStmt = false, useEnsure = false;
                                    // Zero on a normal run; one after an earlier failed run stored
                                    // it in the entry settings, which switches on the repair
                                    // behaviour below.
                                    int repairSecondTry = pe.Settings.GetInt32("_RepairSecondTry") ?? 0;
                                    string importWithSTP = (pe.DnstMetadataSelection != null) ? pe.DnstMetadataSelection.ImportWithSTP : null;
                                    // The optimized temporary-table import is only taken on a
                                    // first try; a repair run falls back to the other strategies.
                                    KeyValue importWithTMP = (pe.DnstMetadataSelection != null && SetupXml.ImportWithOptimizedTmpTableAndSTP && repairSecondTry == 0) ? pe.DnstMetadataSelection.ImportWithTMP : null;
                                    IgnoreErrorsType ignorErr = (pe.DnstMetadataSelection != null) ? pe.DnstMetadataSelection.IgnoreErrors : IgnoreErrorsType.None;
                                    bool dontOverwrVR = (pe.DnstMetadataSelection != null) ? pe.DnstMetadataSelection.DontOverwriteValidRows : false;
                                    bool overwriteDuplicateKeys = (pe.DnstMetadataSelection != null) ? pe.DnstMetadataSelection.OverwriteDuplicateKeys : false;
                                    bool isDatenHolen = (da != null) ? da.Action.Name.IsDatenHolen() : false;
                                    bool isCutWjVonBis = (da != null) && da.OB.CutWjVonBis.HasValue;
                                    bool isStandardOb = (da != null) && da.OB.IsStandard();
                                    bool isDataWithinGueltigkeit = (!isStandardOb && dp != null && pe.DnstMetadataSelection != null && (pe.DnstMetadataSelection.IsDataWithGueltigkeit || Check.IsDataCategorySave(pe.DnstMetadataSelection.Category) || Check.IsDataCategorySave((Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata.DataCategory)dp.Category)));
                                    bool isTableWithStapelIdent = pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.IsDataWithStapelidentifikator;
                                    // Rows whose status starts with this letter may use the
                                    // conflict strategy on error. Stapel-identified tables always
                                    // give "B"; otherwise it is the first letter of ObjektName,
                                    // e.g. "Xyz" gives "X", and an empty name gives no status.
                                    string mustOverwriteDataOfStatus = (isTableWithStapelIdent) ? "B" : ((dp != null && !String.IsNullOrEmpty(dp.ObjektName)) ? dp.ObjektName.Substring(0, 1) : String.Empty);
                                    // For a Kanzlei order, overwrite always applies; for a Mandant
                                    // order, only when a forcing overwrite mode is set and the
                                    // setup enables the conflict strategy.
                                    bool importWithOverwrite = da != null && (da.OB.IsKanzlei() || (da.OB.IsMandant() && (da.OB.Overwrite != Ordnungsbegriff.OverwriteMode.DontCare && da.OB.Overwrite != Ordnungsbegriff.OverwriteMode.NoForceMode && SetupXml.ImportWithConflictStrategy)));
                                    // Example: a cut WJ range with a DatenHolen action gives true;
                                    // the same data without DatenHolen or overwrite gives false.
                                    // Any repair run always gives true.
                                    bool mustDeleteInsert = (isCutWjVonBis || isDataWithinGueltigkeit) && (isDatenHolen || importWithOverwrite) || repairSecondTry > 0;
                                    // True only on a first DatenHolen try that needs delete/insert
                                    // when the Satzart holds no data yet; such positions can then
                                    // use the bulk path below.
                                    bool useNotBulkCopyStmt = mustDeleteInsert && isDatenHolen != false && repairSecondTry == 0 && !IsSatzartWithData(contextBmj, pe);
                                    // Example: WjVon 20 and WjBis 21 give true; equal values give
                                    // false, and the activation then uses a WJ end of zero for a
                                    // Mandant.
                                    bool isWjEndValidated = (da != null && da.OB != null && da.OB.WjVon < da.OB.WjBis);
                                    List<KeyValuePair<int, int>> movedWjList = null;
                                    // A non-null list of moved years rules out plain bulk copy and
                                    // the staging bulk copy, and leads to the statement path.
                                    IsMovedSA(contextBmj, pe, out movedWjList);

                                    // For Satzart 9903, and for positions that are not delta
                                    // positions, all strategy flags stay false, so only the TMP,
                                    // STP and statement paths remain.
                                    if (dp != null && pe.Satzart != 9903)
                                    {
                                        // The bulk flag requires a first try without duplicate-key
                                        // overwrite. It then needs either a complete or first
                                        // object without delete/insert, or the useNotBulkCopyStmt
                                        // case, or category 3, 4 or 5.
                                        if (repairSecondTry == 0 && !overwriteDuplicateKeys
                                            && ((dp.IsKomplettbestueckungOB || dp.ObjektNr == 1) && !mustDeleteInsert || (useNotBulkCopyStmt || (dp.Category == 3 || dp.Category == 5 || dp.Category == 4))))
                                        { // Deltadaten mit BulkCopy einlesen.
                                            useDeleteInsertStmt = true;
                                        }
                                        else if ((mustDeleteInsert || overwriteDuplicateKeys) && !dontOverwrVR)
                                        {   // Deltadaten mit Insert Stmt einlesen.
                                            useInsertStmt = true;
                                        }
                                        else if (dp.IsKomplettbestueckungSA || dp.IsLoeschenSA)
                                        { // jetzt erst checken, da erst hier alle spezifischen Daten vorhanden sind
                                            // The parent order's Satzarten set records which
                                            // Satzarten have already been cleared. Later positions
                                            // of a cleared Satzart go straight to bulk copy.
                                            useDeleteInsertStmt = dp.ParentDeltaAuftrag.Satzarten.Contains(pe.Satzart);
                                            // MDTKOST002 kann komplett in eine MDT gelöscht werden. d.h. wjBis ist nicht gegeben. Delete(Insert) kann nicht ausgeführt werden!
                                            if (!useDeleteInsertStmt && pe.DnstMetadataSelection.IsValidField("WJ") && !pe.DnstMetadataSelection.IsValidField("WjId"))
                                            {
                                                // Example: MdtId 7 gives "delete <table> where
                                                // MdtId=7 and WJ=<WjBegin>". It runs only the first
                                                // time, and only for WJ-based tables without WjId.
                                                StringBuilder stmtDelete = new StringBuilder();
                                                stmtDelete.AppendFormat("delete {0} where MdtId={1} and WJ={2}", pe.DnstMetadataSelection.TableNameWithSchema, contextBmj.MdtId, contextBmj.WjBegin);
                                                ServiceResultBestandsdienste res = DeleteStmt(contextBmj, pe, stmtDelete.ToString());
                                                // On a failed delete the Satzart is not marked as
                                                // cleared, and the error stops the write step below.
                                                if (!res.NoError())
                                                {
                                                    ret.Add(res);
                                                }
                                                else
                                                {
                                                    dp.ParentDeltaAuftrag.Satzarten.Add(pe.Satzart);
                                                    useDeleteInsertStmt = true;
                                                }
                                            }
                                        }
                                    }

                                    // Skipped when the delete above failed; the result then
                                    // carries that error and stays false.
                                    if (ret.NoError())
                                    {
                                        try
                                        {
                                            // Ensure mode survives only in the TMP, STP and plain
                                            // bulk branches, and it controls the reorgMode passed
                                            // to the reorganisation procedure.
                                            if (repairSecondTry == 0)
                                            {
                                                useEnsure = true;
                                            }

                                            if (importWithTMP != null)
                                            {
                                                useBulkCopyTmp = true;
                                                // Passes no activation table, so after loading, the
                                                // procedure named in the metadata's TMP value, if
                                                // any, moves the rows.
                                                ret.Value = ImportDataBulkCopyTMP(contextBmj, pe, con, reader, importWithTMP, null, useInsertStmt, isWjEndValidated);
                                            }
                                            else if (!String.IsNullOrEmpty(importWithSTP))
                                            {
                                                ret.Value = ImportWithSTP(contextBmj, pe, reader, importWithSTP);
                                            }
                                            else if (useDeleteInsertStmt && (ignorErr == IgnoreErrorsType.None || ignorErr == IgnoreErrorsType.FormatWithBulk)
                                                     && movedWjList == null)
                                            {
                                                ret.Value = ImportDataBulkCopy(pe, con, reader);
                                            }
                                            else if (SetupXml.ImportWithBulkCopy2TmpTable && repairSecondTry == 0
                                                    && ignorErr == IgnoreErrorsType.None && !dontOverwrVR && movedWjList == null
                                                    && contextBmj.IsMandant && pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.HasPrimaryKey()
                                                    && (pe.DnstMetadataSelection.IsDataWithGueltigkeit || pe.DnstMetadataSelection.IsDataWithWJ)
                                                    && String.IsNullOrEmpty(pe.DnstMetadataSelection.ImportWithCheckSTP)
                                                    && pe.Satzart != 9180
                                                    && pe.Satzart != 9181)
                                            {
                                                useEnsure = false;
                                                // Marks the staging load for the repair decision in
                                                // the catch below only when overwrite or duplicate
                                                // keys apply.
                                                useBulkCopyTmp = useInsertStmt || overwriteDuplicateKeys;
                                                ret.Value = ImportDataBulkCopyTMP(contextBmj, dp, pe, con, reader, movedWjList, useInsertStmt, isWjEndValidated);
                                            }
                                            else if (useInsertStmt || movedWjList != null)
                                            {
                                                useEnsure = false;
                                                // True only for Satzart 9180 when comparing "02140"
                                                // with the delivered application version gives no
                                                // negative result.
                                                bool cutVersion = (pe.Satzart == 9180) && !(CompareAnwendungsversion("02140", dp.Anwendungsversion) < 0);

                                                ret.Value = ImportDataSqlStmt4(contextBmj, dp, pe, con, reader, ignorErr != IgnoreErrorsType.None, repairSecondTry > 0, cutVersion, movedWjList);
                                            }
                                            else
                                            {
                                                useEnsure = false;
                                                // Fallback for positions that need neither insert
                                                // statements nor moved years; the flags pass error
                                                // tolerance and row protection along.
                                                ret.Value = ImportDataSqlStmt1(pe, con, reader, ignorErr != IgnoreErrorsType.None, dontOverwrVR);
                                            }

                                            // Runs only for versioned data with a positive file id
                                            // when the setup enables optimized statistics updates.
                                            // It passes the reader's maximum version and its
                                            // insert and delete counters.
                                            if (dp != null && pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.IsVersionizedData && pe.DnstMetadataSelection.FileId > 0 && SetupXml.ImportWithOptimizedTableStatUpdate)
                                            {
                                                ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Reorg_VersionDat",
                                                    "MdtId", contextBmj.MdtId,
                                                    "WJ", contextBmj.WjBegin,
                                                    "KostSystemNr", da.OB.KostFirmenNr,
                                                    "tabname", pe.DnstMetadataSelection.TableName,
                                                    "tabid", pe.DnstMetadataSelection.FileId,
                                                    "tabWithWjOrKostSystem", (pe.DnstMetadataSelection.IsDataWithKostSystem ? 1 : 0),
                                                    "verNr", reader.MaxVerNr,
                                                    "insCount", reader.InsCounter,
                                                    "delCount", reader.DelCounter,
                                                    "reorgMode", (useEnsure && reader.IsVersionizedData ? 0 : -1)
                                                    );
                                            }

                                            if (dp != null && pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.CorrectRzUebernahme)
                                            {
                                                // Only for the header values "J" or "B"; "B" sets
                                                // beraterWechsel to 1 and "J" sets it to 0.
                                                if ((dp.GetHeaderValue("UEB") as string == "J") || (dp.GetHeaderValue("UEB") as string == "B"))
                                                {
                                                    int beraterWechsel = ((dp.GetHeaderValue("UEB") as string == "B") ? 1 : 0);
                                                    scope.ExtraTrace("CorrectRzUebernahme - " + (dp.GetHeaderValue("UEB") as string));
                                                    ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_CorrectSpeichernUnterTable",
                                                        "MdtId", contextBmj.MdtId,
                                                        "WJ", contextBmj.WjBegin,
                                                        "Satzart", pe.Satzart,
                                                        "beraterWechsel", beraterWechsel);
                                                    // Each MdtId is recorded at most once, however many
                                                    // Satzarten are corrected.
                                                    if (!correctUebertragMdtId.Contains(contextBmj.MdtId))
                                                    {
                                                        correctUebertragMdtId.Add(contextBmj.MdtId);
                                                    }
                                                }
                                            }

                                            if (dp != null && pe.DnstMetadataSelection != null && pe.DnstMetadataSelection.CorrectImport)
                                            {
                                                scope.ExtraTrace("CorrectImport");
                                                ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_CorrectTable",
                                                    "MdtId", contextBmj.MdtId,
                                                    "WJ", contextBmj.WjBegin,
                                                    "Satzart", pe.Satzart);
                                            }

                                        }
                                        catch (Exception e)
                                        {
                                            // Repair is scheduled only once. A run that already
                                            // has repairSecondTry of 1 or more never raises it
                                            // again.
                                            if (repairSecondTry < 1)
                                            {
                                                // Repair applies when delete/insert validity data
                                                // failed, when a staging load with overwrite failed,
                                                // or when the status letter or the Satzart is listed
                                                // in the setup's conflict-on-error list.
                                                if (isDataWithinGueltigkeit && (isCutWjVonBis || mustDeleteInsert || useDeleteInsertStmt)
                                                    || (useBulkCopyTmp || (!String.IsNullOrEmpty(mustOverwriteDataOfStatus) && SetupXml.ImportWithConflictStrategyOnError.Contains(mustOverwriteDataOfStatus))
                                                    || SetupXml.ImportWithConflictStrategyOnError.Contains(pe.Satzart.ToString())))
                                                {
                                                    repairSecondTry++;
                                                    // The counter is stored in the entry settings, so a
                                                    // further Import of the same entry reads it back and
                                                    // takes the delete/insert repair path.
                                                    pe.Settings.AddWithoutParents("_RepairSecondTry", null, repairSecondTry);
                                                    scope.ExtraTrace("_RepairSecondTry - " + repairSecondTry);
                                                }
                                            }
                                            scope.Error(e);
                                            // With FormatWithBulk the error is only traced, and
                                            // Import returns without an error and with the current
                                            // value.
                                            if (ignorErr != IgnoreErrorsType.FormatWithBulk)
                                            {
                                                throw;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    scope.Done();
                }
            }
            catch (Exception e)
            {
                // Every exception, including the rethrown one, is turned into an error on the
                // result, so Import itself does not throw.
                ErrorHandling.AddException(ret, e, position);
            }

            return ret;
        }
 
        /// <summary>
        /// Writes one delta-management row per position through a stored procedure, only for
        /// DatenHolen actions and only when the header value "B" is absent.
        /// </summary>
        private void ImportDeltaVerwaltungFromHeader(Context contextBmj, DeltaPosition position, Auftrag.PositionEntry positionEntry)
        {
            if (contextBmj != null && position != null && positionEntry != null
                && position.ParentAuftrag.Action.Name.IsDatenHolen() && position.GetHeaderValue("B") == null)
            {
                KeyValueList kvList = new KeyValueList();

                kvList.Add("MdtId", contextBmj.MdtId);
                kvList.Add("WJ", contextBmj.WjBegin);
                kvList.Add("DbId", position.Destination.FilterValueList.GetValue("DbId"));
                kvList.Add("CCTimestamp", DateTime.Now);
                kvList.Add("SendeNrBm", position.SendeNrBm);
                kvList.Add("ObjektName", position.ObjektName);
                kvList.Add("ObjektNr", position.ObjektNr);
                kvList.Add("ObjektId", position.ObjektId);
                kvList.Add("Satzart", position.Destination.Satzart);
                // The send position comes from a separate database call made before the insert
                // procedure.
                kvList.Add("SendePosition", GetNextSendePosition(contextBmj.DatabaseInfo, contextBmj.MdtId));
                kvList.Add("VersionInfo", position.Anwendungsversion);

                // Bit flags combine: a complete OB with a deleted object gives 0x0021, and an
                // "IRWS" application, matched case-insensitively, adds 0x0040.
                int additionalInfo = 0x0000;

                if (position.IsKomplettbestueckungOB)
                    additionalInfo = (additionalInfo | 0x0001);
                if (position.IsErstbestueckungOBJ)
                    additionalInfo = (additionalInfo | 0x0010);
                if (position.IsLoeschenOBJ)
                    additionalInfo = (additionalInfo | 0x0020);
                string anw = position.Anwendungsname;
                if (!String.IsNullOrEmpty(anw) && String.Compare(anw, "IRWS", StringComparison.InvariantCultureIgnoreCase) == 0)
                    additionalInfo = (additionalInfo | 0x0040);

                kvList.Add("AdditionalInfo", additionalInfo);

                ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_DeltaVerwaltPC", kvList);
            }
        }

        /// <summary>
        /// Copies all reader rows straight into the target table. It returns false without work if
        /// any argument is null and true after WriteToServer returns; failures surface as
        /// exceptions.
        /// </summary>
        private bool ImportDataBulkCopy(PositionEntry positionEntry, DnstConnection con, IDataReader rd)
        {
            if (positionEntry != null && rd != null && con != null)
            {
                using (TraceScope scope = new TraceScope(TracingOpcodes.ImportWithBulkCopy, positionEntry.TableName))
                {
                    // KeepIdentity keeps the delivered identity values, KeepNulls keeps nulls
                    // instead of column defaults, and the connection's transaction is joined.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(con.Connection, SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.KeepNulls, con.Transaction))
                    {
                        // A timeout of zero means the copy has no time limit.
                        bulkCopy.BulkCopyTimeout = 0;
                        bulkCopy.BatchSize = 4098;
                        bulkCopy.DestinationTableName = positionEntry.TableName;
                        // Columns are mapped by the same name on both sides, and only fields in
                        // the metadata field list are copied.
                        foreach (DnstMetadataSelectField dmsf in positionEntry.DnstMetadataSelection.FieldList)
                        {
                            bulkCopy.ColumnMappings.Add(dmsf.FieldName, dmsf.FieldName);
                        }
                        bulkCopy.WriteToServer(rd);
                    }
                    scope.Done();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Bulk-copies the rows into the table named by importWithTMP.Key, then either activates
        /// them through the activation procedure or runs the procedure named in the TMP value.
        /// Without an activation table and without a procedure name, the rows stay where they were
        /// copied.
        /// </summary>
        private bool ImportDataBulkCopyTMP(Context contextBmj, PositionEntry positionEntry, DnstConnection con, DataReaderWithPcSortOrder rd, KeyValue importWithTMP, String activateBulkTableName, bool importWithOverwrite, bool isWjEndValidated)
        {
            if (positionEntry != null && rd != null && con != null && contextBmj != null && importWithTMP != null)
            {
                using (TraceScope scope = new TraceScope(TracingOpcodes.ImportWithBulkCopyTmp, importWithTMP.Key))
                {
                    // Checks whether the TMP table is the target table itself, compared
                    // case-insensitively and with or without brackets, e.g. "[S].[T]" against
                    // "s.t". Only then are rows loaded under a negated MdtId.
                    bool changeId = positionEntry.DnstMetadataSelection != null && (String.Compare(importWithTMP.Key, positionEntry.DnstMetadataSelection.TableNameWithSchema, StringComparison.InvariantCultureIgnoreCase) == 0
                                 || String.Compare(importWithTMP.Key, positionEntry.DnstMetadataSelection.TableNameWithSchema.Replace("[", String.Empty).Replace("]", String.Empty), StringComparison.InvariantCultureIgnoreCase) == 0);
                    int newMdtId = contextBmj.MdtId;

                    if (changeId)
                    {
                        // Example: MdtId 42 is loaded as -42. Rows already staged under -42 are
                        // deleted first, so only this load is activated.
                        newMdtId = -contextBmj.MdtId;
                        StringBuilder delStmt = new StringBuilder();
                        delStmt.AppendFormat("delete {0} where MdtId={1}", importWithTMP.Key, newMdtId);
                        ExecuteNonQuery(contextBmj.DatabaseInfo, delStmt.ToString());
                    }

                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(con.Connection, SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.KeepNulls, con.Transaction))
                    {
                        bulkCopy.BulkCopyTimeout = 0;
                        bulkCopy.BatchSize = 4098;
                        bulkCopy.DestinationTableName = importWithTMP.Key;
                        foreach (DnstMetadataSelectField dmsf in positionEntry.DnstMetadataSelection.FieldList)
                        {
                            bulkCopy.ColumnMappings.Add(dmsf.FieldName, dmsf.FieldName);
                        }
                        if (changeId)
                        {
                            // The reader delivers the negated id in the MdtId column, so the
                            // loaded rows do not collide with the client's live rows.
                            rd.SetNewValue("MdtId", newMdtId);
                        }
                        bulkCopy.WriteToServer(rd);
                    }

                    // An activation table is only passed by the staging overload; the direct TMP
                    // call passes null and takes the next branch.
                    if (!String.IsNullOrEmpty(activateBulkTableName))
                    {
                        int minWj = contextBmj.WjBegin;
                        int maxWj = contextBmj.WjEnd;
                        // A Mandant with a WjBegin of zero and validity data gets its WJ range
                        // from the filtered order list instead of the context.
                        if (contextBmj.IsMandant && contextBmj.WjBegin == 0 && positionEntry.DnstMetadataSelection != null && positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit)
                        {
                            OrdnungsbegriffCollection.GetWjMinMax(preparedOB.FilteredOBList(null, contextBmj.Consult, contextBmj.Client), out minWj, out maxWj);
                        }

                        if (contextBmj.IsMandant && !isWjEndValidated)
                        {
                            maxWj = 0;
                        }

                        try
                        {
                            // Moves rows from MdtIdAlt to MdtIdNeu within the WJ range.
                            // wjOrDatumVonBis is 2 for validity data and 1 otherwise, and
                            // overWrite reflects the insert flag.
                            int res = ExecuteStoredProcedure3(contextBmj.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_Import_Bulk_Activate",
                                    "MdtIdAlt", newMdtId,
                                    "MdtIdNeu", contextBmj.MdtId,
                                    "WjVon", minWj,
                                    "WjBis", maxWj,
                                    "tabname", activateBulkTableName,
                                    "wjOrDatumVonBis", (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit ? 2 : 1),
                                    "overWrite", (importWithOverwrite ? 1 : 0)).Value;
                            // A negative procedure result is reported as a failed import without
                            // an exception.
                            if (res < 0)
                            {
                                return false;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else if (!String.IsNullOrEmpty(importWithTMP.GetString()))
                    {
                        ExecuteStoredProcedure(contextBmj.DatabaseInfo, importWithTMP.GetString(),
                                "MdtId", newMdtId,
                                "WJ", contextBmj.WjBegin,
                                "MdtIdNeu", contextBmj.MdtId);
                    }

                    scope.Done();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Staging variant: uses the target table itself as the TMP table and its plain name as the
        /// activation table. Any false result is turned into a guard failure.
        /// </summary>
        private bool ImportDataBulkCopyTMP(Context contextBmj, DeltaPosition dposition, PositionEntry positionEntry, DnstConnection con, DataReaderWithPcSortOrder rd, List<KeyValuePair<int, int>> movedWjList, bool importWithOverwrite, bool isWjEndValidated)
        {
            bool res = false;
            if (positionEntry != null && rd != null && con != null && contextBmj != null)
            {
                Guard.ArgumentNotNull(positionEntry.DnstMetadataSelection, "DnstMetadataSelection");
                // Moved years are only accepted for validity data.
                Guard.ArgumentMatchesCondition(movedWjList == null || positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit, "MovedWjList || !IsDataWithGueltigkeit");

                KeyValue importWithTMP = new KeyValue(positionEntry.DnstMetadataSelection.TableNameWithSchema, null, null);
                res = ImportDataBulkCopyTMP(contextBmj, positionEntry, con, rd, importWithTMP, positionEntry.DnstMetadataSelection.TableName, importWithOverwrite, isWjEndValidated);
                Guard.ArgumentMatchesCondition(res, "res ImportDataBulkCopyTMP");
            }
            return res;
        }

        /// <summary>
        /// Calls the named stored procedure once per reader row, passing the current row, and
        /// returns true after all rows have been passed on.
        /// </summary>
        private bool ImportWithSTP(Context contextBmj, PositionEntry positionEntry, IDataReader rd, String spname)
        {
            if (positionEntry != null && rd != null && contextBmj != null && !String.IsNullOrEmpty(spname))
            {
                using (TraceScope scope = new TraceScope(TracingOpcodes.ImportWithSTP, positionEntry.TableName))
                {
                    while (rd.Read())
                    {
                        ExecuteStoredProcedureWithRow(contextBmj, positionEntry, rd, spname);
                    }

                    scope.Done();
                    return true;
                }
            }
            return false;
        }
    }
}
