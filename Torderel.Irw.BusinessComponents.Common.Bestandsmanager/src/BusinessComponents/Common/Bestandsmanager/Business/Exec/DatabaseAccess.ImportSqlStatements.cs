/*
 * Imports the rows of a data reader into SQL Server tables for one position entry, using the
 * entry's field metadata to build every statement. ImportDataSqlStmt1 handles tables keyed by
 * primary key and version. For each reader row it first tries to write DelVersion into the
 * matching stored row, and only when that matches nothing does it optionally delete by the where
 * clause and then insert. ImportDataSqlStmt4 handles rows with a DatumVon/DatumBis validity range:
 * before each insert it clears or trims overlapping stored ranges of the same key through
 * BuildDatumVonBisDeleteStmt, and it caches the range already cleared across consecutive rows. All
 * SQL runs on the passed connection and its transaction, and ImportDataSqlStmt4 can call
 * ExecuteStoredProcedureWithRow as a per-row check whose negative result suppresses that row's
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        // SP mit Zeilenbasierter Logik angepasst 
        private Int32 ExecuteStoredProcedureWithRow(Context contextBmj, PositionEntry positionEntry, IDataReader rd, String spname)
        {
            // Builds a flat name, value, name, value argument list from the metadata field list
            // and the current reader row, runs spname through ExecuteStoredProcedure and returns
            // its result. It returns 0 without any call when an argument is null or empty, or when
            // the DataVersion branch below clears isRecWithDataVersionGt310. For several field
            // names, header values of the parent DeltaPosition override or supply the value, so
            // the procedure sees header data instead of the row's own value.
            Int32 effectedRows = 0;
            if (positionEntry != null && rd != null && contextBmj != null && !String.IsNullOrEmpty(spname))
            {
                // Each field adds its name first and then exactly one value, so the list has an
                // even count before the optional bnrNeu/mnrNeu pairs are appended.
                List<Object> spparams = new List<Object>();

                DnstMetadataSelection dms = positionEntry.DnstMetadataSelection;
                // Null when the parent position is not a DeltaPosition; then every header-based
                // branch below is skipped and the values come straight from the reader.
                DeltaPosition dp = positionEntry.ParentPosition as DeltaPosition;
                // Bit flags starting at None, ORed with RzMandantenUebertrag when the header's B
                // or M number differs from the row's BerNr or MandNr.
                Int32 rzIrwAddInfo = DeltamanagerConstants.RzIrwAddInfo.None.GetHashCode();
                // Stays true unless the 9903 DataVersion branch runs; when it is false the
                // procedure is not executed.
                Boolean isRecWithDataVersionGt310 = true;
                // Set when a 1021, 7003 or 7066 row carries a consultant or client number other
                // than the context's.
                Boolean isIgnoreValuesFromService = false;

                foreach (DnstMetadataSelectField dmsSelectField in dms.FieldList)
                {
                    spparams.Add(dmsSelectField.FieldName);
                    // For Satzart 9903 with an Anwendungsversion, VersionInfo takes the header's
                    // application version instead of the reader value.
                    if (dp != null && positionEntry.Satzart == 9903 && !String.IsNullOrEmpty(dp.Anwendungsversion) && dmsSelectField.FieldName.Equals("VersionInfo"))
                    {
                        spparams.Add(dp.Anwendungsversion);
                        continue;
                    }
                    if (dp != null && positionEntry.Satzart == 9903 && !String.IsNullOrEmpty(dp.Anwendungsversion) && dmsSelectField.FieldName.Equals("AdditionalInfo"))
                    {
                        // The flag value at this moment is boxed into the list, so only BerNr or
                        // MandNr fields that come earlier in FieldList can affect what
                        // AdditionalInfo receives.
                        spparams.Add(rzIrwAddInfo);
                        continue;
                    }
                    // For 9903, StandImRZ always comes from the LAE header and never from the
                    // reader. DBNull is added first as a fallback and is replaced only when the
                    // header has at least 12 characters and both parts parse.
                    if (dp != null && positionEntry.Satzart == 9903 && dmsSelectField.FieldName.Equals("StandImRZ"))
                    {
                        String laeDateByVersion = dp.GetHeaderValue("LAE", null) as String;
                        Int32 jjjjmmtt = 0;
                        Int32 hhmm = 0;
                        spparams.Add(DBNull.Value);
                        if (laeDateByVersion != null && laeDateByVersion.Length >= 12)
                        {
                            // The first 8 characters are read as a JJJJMMTT date and the next 4 as
                            // hhmm. For example, hhmm 1430 gives hour 14 and minute 30 through
                            // hhmm / 100 and hhmm % 100.
                            if (Int32.TryParse(laeDateByVersion.Substring(0, 8), out jjjjmmtt) && Int32.TryParse(laeDateByVersion.Substring(8, 4), out hhmm))
                            {
                                DateTime dt = DateTimeHelper.ConvertJJJJMMTTToDateTime(jjjjmmtt);
                                DateTime standImRZ = new DateTime(dt.Year, dt.Month, dt.Day, hhmm / 100, hhmm % 100, 0);
                                // Overwrites the DBNull placeholder just added, which is the last
                                // entry in the list.
                                spparams[spparams.Count - 1] = standImRZ;
                            }
                        }
                        continue;
                    }
                    // The reader value is the default for all remaining fields; the branches below
                    // may still replace it before it is added.
                    Object o = rd[dmsSelectField.FieldName];
                    if (dp != null)
                    {
                        switch (positionEntry.Satzart)
                        {
                            case 9903:
                            case 9904:
                                {
                                    // For 9903 and 9904, BerNr or MandNr is replaced by the
                                    // header's B or M value when that parses as an integer. If the
                                    // header value differs from the row's value, the
                                    // RzMandantenUebertrag flag is set.
                                    if (dmsSelectField.FieldName.Equals("BerNr") || dmsSelectField.FieldName.Equals("MandNr"))
                                    {
                                        Int32 B_M = 0;
                                        Object data = dp.GetHeaderValue(dmsSelectField.FieldName.Equals("BerNr") ? "B" : "M", null);
                                        if (data != null && Int32.TryParse(data.ToString(), out B_M))
                                        {
                                            if ((Int32)o != B_M)
                                                rzIrwAddInfo |= DeltamanagerConstants.RzIrwAddInfo.RzMandantenUebertrag.GetHashCode();
                                            o = B_M;
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                    // Applies only to 9903 when the header has no B value. A DataVersion above 310
                    // fails the Guard check, and in every case the flag is cleared, so
                    // ExecuteStoredProcedure is not called and the method returns 0.
                    if (dp != null && positionEntry.Satzart == 9903 && dp.GetHeaderValue("B", null) == null && dmsSelectField.FieldName.Equals("DataVersion"))
                    {
                        if (o != null && o is Int32)
                            Guard.ArgumentMatchesCondition((Int32)o <= 310, "Daten aus zu neuer / inkompatibler Programmversion!");
                        isRecWithDataVersionGt310 = false;
                    }
#region default-Guid-Versorgung
                    // A missing Guid value becomes Guid.Empty, except the ObjektId of a 9901
                    // record, which takes the position's ObjektId when that is not empty.
                    if (o == null && dmsSelectField.SystemType == typeof(Guid))
                    {
                        o = (dp != null && positionEntry.Satzart == 9901 && dp.ObjektId != Guid.Empty
                            && dmsSelectField.FieldName.Equals("ObjektId")) ? dp.ObjektId : Guid.Empty;
                    }
#endregion default-Guid-Versorgung
                    spparams.Add(o);

                    // For these three record kinds the row's consultant and client fields
                    // (BeraterNr/MandNr, Fld01422/Fld01423, Fld19307/Fld19308) are compared with
                    // the context. A single mismatch sets the flag for the whole row.
                    if (positionEntry.Satzart == 1021 ||
                        positionEntry.Satzart == 7003 ||
                        positionEntry.Satzart == 7066)
                    {
                        isIgnoreValuesFromService |= (positionEntry.Satzart == 1021
                            && dmsSelectField.FieldName.Equals("BeraterNr") && (Int32)o != contextBmj.Consult);

                        isIgnoreValuesFromService |= (positionEntry.Satzart == 1021
                            && dmsSelectField.FieldName.Equals("MandNr") && (Int32)o != contextBmj.Client);

                        isIgnoreValuesFromService |= (positionEntry.Satzart == 7003
                            && dmsSelectField.FieldName.Equals("Fld01422") && Convert.ToInt32(o) != contextBmj.Consult);

                        isIgnoreValuesFromService |= (positionEntry.Satzart == 7003
                            && dmsSelectField.FieldName.Equals("Fld01423") && Convert.ToInt32(o) != contextBmj.Client);

                        isIgnoreValuesFromService |= (positionEntry.Satzart == 7066
                            && dmsSelectField.FieldName.Equals("Fld19307") && Convert.ToInt32(o) != contextBmj.Consult);

                        isIgnoreValuesFromService |= (positionEntry.Satzart == 7066
                            && dmsSelectField.FieldName.Equals("Fld19308") && Convert.ToInt32(o) != contextBmj.Client);
                    }
                }
                // After a mismatch, the context's consultant and client numbers are appended as
                // extra bnrNeu and mnrNeu arguments. The context's MdtId is added to the
                // class-level correctSaveAsMdtId list only if it is not already there.
                if (isIgnoreValuesFromService)
                {
                    if (positionEntry.Satzart == 1021 ||
                        positionEntry.Satzart == 7003 ||
                        positionEntry.Satzart == 7066)
                    {
                        spparams.Add("bnrNeu");
                        spparams.Add(contextBmj.Consult);
                        spparams.Add("mnrNeu");
                        spparams.Add(contextBmj.Client);
                    }
                    if (!correctSaveAsMdtId.Contains(contextBmj.MdtId))
                        correctSaveAsMdtId.Add(contextBmj.MdtId);
                }
                if (isRecWithDataVersionGt310)
                {
                    // The arguments reach ExecuteStoredProcedure as one object array, in the
                    // alternating name and value order built above.
                    effectedRows = ExecuteStoredProcedure(contextBmj.DatabaseInfo, spname, spparams.ToArray());
                }
            }
            return effectedRows;
        }

        /// <summary>
        /// Imports every remaining reader row into positionEntry.TableName with text SQL built per
        /// row. For versionized tables without a full where clause, it first updates DelVersion of
        /// the stored row matched by key and InsVersion. Only when that update touches nothing does
        /// it optionally delete by the where clause and then insert. It returns false only when an
        /// argument is null, and true otherwise, even when errors were swallowed because
        /// ignoreErrors is set.
        /// </summary>
        private Boolean ImportDataSqlStmt1(PositionEntry positionEntry, DnstConnection con, IDataReader rd, Boolean ignoreErrors, Boolean dontOverwriteValidRows)
        {
            if (positionEntry != null && rd != null && con != null)
            {
                // Trace & Aufräumen beachtet korrekten Rückgabewert
                using (TraceScope ts = new TraceScope(TracingOpcodes.ImportWithStmt1, positionEntry.TableName, new Int32[0]))
                // Zeitmessung durchführen
                {
                    // Zähler
                    Int32 affectedRows = 0;
                    // Counts successful updates and inserts. While it is 0, the where-clause
                    // delete may still run and delete parameters are still collected.
                    Int32 affectedImports = 0;
                    // spIndexN numbers the update's key and InsVersion parameters, spIndexP the
                    // insert columns, spIndexPk the delete parameters, and spIndexPkSafe the
                    // 1-based position of a field in FieldList.
                    Int32 spIndexN = 1;
                    Int32 spIndexP = 1;
                    Int32 spIndexPk = 1;
                    Int32 spIndexPkSafe = 1;
                    // -1 means the row had no DelVersion value, which keeps the update path
                    // closed.
                    Int32 rowDelVersion = -1;
                    // Maps each 1-based field position that takes part in the delete filter to
                    // true. It is built once before reading and looked up for every row.
                    Dictionary<Int32, Boolean> pkFields = new Dictionary<int, bool>();

                    Boolean isVersionized = positionEntry.DnstMetadataSelection.IsVersionizedData;
                    // Replace and ChkDate tables never use the DelVersion update and always go
                    // through delete and insert.
                    Boolean needsFullWhereClause = positionEntry.DnstMetadataSelection.Category == DataCategory.Replace
                            || positionEntry.DnstMetadataSelection.Category == DataCategory.ChkDate;
                    Boolean useMetaWhereClause = positionEntry.DnstMetadataSelection.UseMetaWhereClause;
                    // Without a where clause the delete below never runs, and sbWhereSafe only
                    // lists key fields when ignoreErrors is set.
                    Boolean whereClauseAvailable = (positionEntry.DnstMetadataSelection.WhereClause != null);

                    // Metadatenbasierte SQLs mit der Möglichkeit "Fast-Forward" notwendige Parameter ausfindig machen
                    StringBuilder sbWhere = new StringBuilder();
                    // sbWhere matches key fields (except a DelVersion key) plus InsVersion for the
                    // update; sbWhereSafe holds the delete filter. Both are built once from
                    // metadata and reused for every row.
                    StringBuilder sbWhereSafe = new StringBuilder();

                    foreach (DnstMetadataSelectField metaField in positionEntry.DnstMetadataSelection.FieldList)
                    {
                        // es gibt den Spezialfall, dass wir PK-Felder haben, die auch RZ-Versionsfelder 
                        // bzw. für die Revisionssicherheit notwendig sind
                        if (metaField.IsPrimaryKey && metaField.FieldType != DnstMetadataSelectField.DnstFieldType.DelVersion
                            || metaField.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion)
                        {
                            // Key fields A and B give " where [A]=@p1 and [B]=@p2": the first term
                            // uses "where" and every later one uses "and".
                            sbWhere.AppendFormat(" {0} [{1}]=@p{2}", spIndexN == 1 ? "where" : "and", metaField.FieldName, spIndexN);
                            spIndexN++;
                        }

                        // Looked up by field name and alias only when the selection has a where
                        // clause; kv is null otherwise.
                        KeyValue kv = whereClauseAvailable ? positionEntry.DnstMetadataSelection.WhereClause.Find(metaField.FieldName, metaField.FieldAlias) : null;
                        // With ignoreErrors the delete filter uses all primary key fields; without
                        // it, only fields that appear in the metadata where clause.
                        if (ignoreErrors && metaField.IsPrimaryKey || !ignoreErrors && kv != null)
                        {
                            // Werte der Where-Klausel auch beim Vorgänger beinhalten? Dann können wir auf Metadaten aufbauende Operatoren verwenden
                            if (useMetaWhereClause && needsFullWhereClause && kv != null && kv.Value != null)
                            {
                                // For Replace or ChkDate data with UseMetaWhereClause, the where
                                // clause's operator and value are written literally into the SQL,
                                // and BT writes "value and value2". In every other case the field
                                // is compared with a parameter taken from the row.
                                sbWhereSafe.AppendFormat(" {0} [{1}]{2}{3}", spIndexPk == 1 ? "where" : "and", metaField.FieldName, DnstMetadataHlp.GetCmpSql(kv.CompareType),
                                    kv.CompareType == Torderel.Framework.Data.StatementManager.CompareType.BT ? kv.Value + " and " + kv.Value2 : kv.Value);
                            }
                            else
                            {
                                sbWhereSafe.AppendFormat(" {0} [{1}]=@p{2}", spIndexPk == 1 ? "where" : "and", metaField.FieldName, spIndexPk);
                            }
                            spIndexPk++;
                            pkFields.Add(spIndexPkSafe, true);
                        }
                        // Advances for every field, including skipped ones, so positions line up
                        // with the per-row loop, which also advances it once per field.
                        spIndexPkSafe++;
                    }

                    // Liste mit SQL Objekten anlegen
                    try
                    {
                        // An exception in any row leaves this loop. The catch below rethrows it
                        // unless ignoreErrors is set, in which case the remaining rows are not
                        // read.
                        while (rd.Read())
                        {
                            // gewünschte StringBuilder
                            StringBuilder sbSet = new StringBuilder();
                            StringBuilder sbInsert = new StringBuilder();
                            StringBuilder sbUpdate = new StringBuilder();
                            StringBuilder sbInsert01 = new StringBuilder();
                            StringBuilder sbInsert02 = new StringBuilder();
                            StringBuilder sbDeleteEx = new StringBuilder();
                            // With dontOverwriteValidRows, both the update and the delete leave
                            // rows with DelVersion 0x7fffFFFF untouched.
                            String additionalUpdWhereStmt = dontOverwriteValidRows ? " and DelVersion<>0x7fffFFFF" : String.Empty;
                            // neue SqlCommand und Parameter für PrimaryKey
                            List<SqlParameter> paramListUpd = new List<SqlParameter>();
                            List<SqlParameter> paramListIns = new List<SqlParameter>();
                            List<SqlParameter> paramListDel = new List<SqlParameter>();

                            // Variablen zurück auf Default setzen
                            spIndexPkSafe = spIndexPk = spIndexP = spIndexN = 1;
                            // The counters restart for each row because the @p names are rebuilt
                            // for each command.
                            rowDelVersion = -1;

                            foreach (DnstMetadataSelectField metaField in positionEntry.DnstMetadataSelection.FieldList)
                            {
                                // Wert aus DataReader extrahieren
                                Object o = rd[metaField.FieldName];
                                // so lange Wert ungleich NULL ist, der Reihe nach die Felder verarbeiten
                                if (o != null)
                                {
                                    // Insert-Anweisungen aufbauen
                                    sbInsert01.AppendFormat("{0}[{1}]", spIndexP == 1 ? String.Empty : ",", metaField.FieldName);
                                    // Insert columns and their @p names are numbered over non-null
                                    // fields only, so @pN in the insert is not tied to a field's
                                    // position in FieldList.
                                    sbInsert02.AppendFormat("{0}@p{1}", spIndexP == 1 ? String.Empty : ",", spIndexP);
                                    paramListIns.Add(CreateParameter("@p" + spIndexP.ToString(), o, metaField.DbType, metaField.Length, System.Data.ParameterDirection.Input));

                                    // weitere Deltaupdate-Parameter versorgen
                                    if (metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion)
                                    {
                                        // A DelVersion field is only remembered for the update's
                                        // SET and never becomes an update where parameter.
                                        rowDelVersion = (Int32)o;
                                    }
                                    else if (metaField.IsPrimaryKey || metaField.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion)
                                    {
                                        // Key and InsVersion values fill @p1 to @pN in the same
                                        // order in which sbWhere was built.
                                        paramListUpd.Add(CreateParameter("@p" + spIndexN.ToString(), o, metaField.DbType, metaField.Length, System.Data.ParameterDirection.Input));
                                        spIndexN++;
                                    }

                                    // Update- oder Delete-Anweisungen aufbauen
                                    if (affectedImports == 0 || ignoreErrors)
                                        if (pkFields.TryGetValue(spIndexPkSafe, out Boolean used))
                                        {
                                            // Delete parameters are collected only until the first
                                            // successful import unless ignoreErrors is set, which
                                            // matches the condition under which the delete itself
                                            // may run.
                                            paramListDel.Add(CreateParameter("@p" + spIndexPk.ToString(), o, metaField.DbType, metaField.Length, System.Data.ParameterDirection.Input));
                                            spIndexPk++;
                                        }

                                    sbSet.AppendFormat("{0}={1};", metaField.FieldName, o);
                                    spIndexP++;
                                }
                                spIndexPkSafe++;
                            }

                            // SQL-Anweisungen abschließend aufbauen

                            // insert into [TABELLE] ([PK1], [PK2], ..., [FIELD]) values (@p1, @p2, ..., <InsertValue>)
                            sbInsert.AppendFormat("insert into {0} ({1}) values ({2})", positionEntry.TableName, sbInsert01, sbInsert02);

                            // update [TABELLE] set DelVersion=<Wert> where [PK1]=@p1 and [PK2]=@p2 and ... @pn
                            sbUpdate.AppendFormat("update {0} set DelVersion={1}{2}{3}", positionEntry.TableName, rowDelVersion, sbWhere, additionalUpdWhereStmt);

                            // delete [TABELLE] where [PK1]=@p1 and [PK2]=@p2 and ... @pn
                            sbDeleteEx.AppendFormat("delete {0}{1}{2}", positionEntry.TableName, sbWhereSafe, additionalUpdWhereStmt);
                            // Reset so that an unversionized row, or a row whose update is
                            // skipped, falls into the delete and insert branch.
                            affectedRows = 0;

                            // The update path needs a versionized table, a DelVersion from 0 up to
                            // but excluding MaxDelVersionValue, and no Replace or ChkDate
                            // category. The row's DelVersion is written into the SQL as a literal.
                            if (isVersionized && rowDelVersion >= 0 && rowDelVersion < DataAccessConstants.MaxDelVersionValue && !needsFullWhereClause)
                            {
                                using (SqlCommand ucmd = CreateCommand(sbUpdate.ToString(), System.Data.CommandType.Text, false))
                                {
                                    ucmd.Parameters.AddRange(paramListUpd.ToArray());
                                    ucmd.Connection = con.Connection;
                                    ucmd.Transaction = con.Transaction;
                                    affectedRows = ucmd.ExecuteNonQuery();
                                    // When the update matched at least one row, the row counts as
                                    // imported and no insert follows.
                                    if (affectedRows > 0) affectedImports++;
                                }
                            }

                            if (affectedRows == 0)
                            {
                                // Only unversionized or Replace/ChkDate data may delete, and only
                                // while affectedImports is still 0, ignoreErrors is false and a
                                // where clause exists.
                                if (!isVersionized || needsFullWhereClause)
                                {
                                    // evtl. Datensatz komplett löschen
                                    if (affectedImports == 0 && !ignoreErrors && whereClauseAvailable)
                                    {
                                        using (SqlCommand xcmd = CreateCommand(sbDeleteEx.ToString(), System.Data.CommandType.Text, false))
                                        {
                                            xcmd.Parameters.AddRange(paramListDel.ToArray());
                                            xcmd.Connection = con.Connection;
                                            xcmd.Transaction = con.Transaction;
                                            affectedRows = xcmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // The insert runs for every row the update did not match,
                                // including right after a delete.
                                using (SqlCommand icmd = CreateCommand(sbInsert.ToString(), System.Data.CommandType.Text, false))
                                {
                                    icmd.Parameters.AddRange(paramListIns.ToArray());
                                    icmd.Connection = con.Connection;
                                    icmd.Transaction = con.Transaction;

                                    try
                                    {
                                        affectedRows = icmd.ExecuteNonQuery();
                                        if (affectedRows > 0) affectedImports++;
                                    }
                                    // Wenn wir auf EktReport ankommen und das sowieso die Toppdaten haben, wird das InsertSQL natürlich scheitern...
                                    // Wir haben die Entscheidung das Problem zu lösen mittels dontOverwriteValidRows-Flag bereits früher gefällt
                                    catch (SqlException)
                                    {
                                        // An insert failure is tolerated when ignoreErrors is set,
                                        // or when dontOverwriteValidRows is set and the row's
                                        // DelVersion is at least MaxDelVersionValue. All other SQL
                                        // errors propagate.
                                        if (!ignoreErrors && (!dontOverwriteValidRows || rowDelVersion < DataAccessConstants.MaxDelVersionValue))
                                            throw;
                                    }
                                }

                            } // if (affectedRows == 0)
                        } // while reader.read
                    }
                    catch (Exception)
                    {
                        if (!ignoreErrors) throw;
                    }

                    // Reached only when no exception escaped; a rethrow leaves the using block
                    // without calling Done.
                    ts.Done();
                }

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Imports rows by deleting conflicting stored rows of the same key and then inserting the
        /// reader row. For validity data the conflict is judged by the DatumVon/DatumBis range;
        /// otherwise it is judged by primary key. With movedWjList, each row is split into the
        /// parts of its range outside the listed ranges, and each part is inserted separately. The
        /// range already cleared for a key is cached across consecutive rows, so overlapping
        /// deletes are not repeated. It returns false only for a null argument.
        /// </summary>
        private Boolean ImportDataSqlStmt4(Context contextBmj, DeltaPosition dposition, PositionEntry positionEntry, DnstConnection con, IDataReader rd, Boolean ignoreErrors, Boolean isRepairSecondTry, Boolean preferValidRows, List<KeyValuePair<Int32, Int32>> movedWjList)
        {
            if (dposition != null && positionEntry != null && rd != null && con != null)
            {
                // Trace & Aufräumen beachtet korrekten Rückgabewert
                using (TraceScope ts = new TraceScope(TracingOpcodes.ImportWithStmt4, positionEntry.TableName, new Int32[0]))
                // Zeitmessung durchführen
                {
                    try
                    {
                        // Zähler
                        Int32 affectedRows = 0;
                        Int32 affectedImports = 0;

                        // Gültigkeitscaches
                        Int32 sendeNrBm__prev = 0;
                        // These __prev values remember the delta position ids, the key predicate
                        // and the cleared date range of the last key handled. They are declared
                        // outside the row loop, so they carry over from row to row and from part
                        // to part.
                        Guid dbId__prev = Guid.Empty;
                        String deleteWherePkSql__prev = String.Empty;
                        Int32 datumVonLower__prev = -1;
                        Int32 datumBisUpper__prev = -1;
                        Boolean catchException__prev = false;

                        // Variablen zurück auf Default setzen
                        Int32 rowDatumVon = -1;
                        // rowDatumVon and rowDatumBis hold the range of the last row whose delete
                        // phase ran.
                        Int32 rowDatumBis = -1;

                        // For validity data, ignoreErrors and isRepairSecondTry both end up true
                        // when either was passed as true. Repair mode forces the delete phase for
                        // every row.
                        if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && !isRepairSecondTry && ignoreErrors)
                            isRepairSecondTry = true;
                        else if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && isRepairSecondTry && !ignoreErrors)
                            ignoreErrors = true;

                        // ...solange einlesen bis EOF...
                        while (rd.Read())
                        {
                            // Aktuelle Zeile verarbeiten
                            try
                            {
                                // FIX : Siehe Development#60240
                                // Im "Fehler-Szenario" evtl. alle WJs aus movedWjList als steuerbegebenes Datum reimportieren.
                                List<KeyValuePair<Int32, Int32>> newWjList = null;
                                // Splits the row's own DatumVon..DatumBis around the moved ranges.
                                // movedWjList must be sorted by start ascending, because the loop
                                // stops at the first range starting after the row's end.
                                if (movedWjList != null)
                                {
                                    Guard.ArgumentMatchesCondition(positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit, "IsDataWithGueltigkeit");
                                    newWjList = new List<KeyValuePair<Int32, Int32>>();
                                    Int32 rowDateFrom = (Int32)rd["DatumVon"];
                                    Int32 rowDateTo = (Int32)rd["DatumBis"];
                                    foreach (KeyValuePair<Int32, Int32> pair in movedWjList)
                                    {
                                        if (rowDateTo < pair.Key)
                                            break;

                                        // Trace for a row [A,B] and a moved range [K,V] with
                                        // A<K<=B: the part from A to the day before K is emitted,
                                        // and processing continues from the day after V. A start
                                        // that lies inside [K,V] is likewise pushed to the day
                                        // after V.
                                        if (rowDateFrom < pair.Key && rowDateTo >= pair.Key)
                                        {
                                            Int32 newDateTo = DateTimeHelper.AddDaysToJJJJMMTT(pair.Key, -1);
                                            newWjList.Add(new KeyValuePair<Int32, Int32>(rowDateFrom, newDateTo));
                                            rowDateFrom = DateTimeHelper.AddDaysToJJJJMMTT(pair.Value, +1);
                                        }
                                        if (rowDateFrom >= pair.Key && rowDateFrom <= pair.Value)
                                        {
                                            rowDateFrom = DateTimeHelper.AddDaysToJJJJMMTT(pair.Value, +1);
                                        }
                                    }
                                    // The remainder is added only when its start is strictly below
                                    // its end. A row lying wholly inside a moved range produces no
                                    // parts, so runs is 0 and the row is not inserted.
                                    if (rowDateFrom < rowDateTo)
                                    {
                                        newWjList.Add(new KeyValuePair<Int32, Int32>(rowDateFrom, rowDateTo));
                                    }
                                }

                                // Without movedWjList each row is processed exactly once with its
                                // own values.
                                Int32 runs = movedWjList == null ? 1 : newWjList.Count;
                                for (Int32 jj = 0; jj < runs; jj++)
                                {
                                    // gewünschte StringBuilder
                                    StringBuilder sbSet = new StringBuilder();
                                    StringBuilder sbInsert = new StringBuilder();
                                    StringBuilder sbInsert01 = new StringBuilder();
                                    StringBuilder sbInsert02 = new StringBuilder();
                                    StringBuilder sbDeleteEx01 = new StringBuilder();
                                    StringBuilder sbDeleteEx02 = new StringBuilder();
                                    StringBuilder sbDeleteErr = new StringBuilder();
                                    // neue SqlCommand und Parameter für PrimaryKey
                                    List<SqlParameter> paramList01 = new List<SqlParameter>();
                                    List<SqlParameter> paramList02 = new List<SqlParameter>();

                                    Int32 count = 0;
                                    Int32 pkCount = 0;
                                    // pkIndex numbers the insert parameters over non-null fields,
                                    // and pkCount numbers the key parameters in paramList02
                                    // separately. The same value can therefore carry different @p
                                    // names in the insert and in the delete.
                                    Int32 pkIndex = 1;
                                    Int32 insVersion = -1;
                                    Int32 delVersion = -1;
                                    Int32 datumVon = -1;
                                    Int32 datumBis = -1;

                                    foreach (DnstMetadataSelectField metaField in positionEntry.DnstMetadataSelection.FieldList)
                                    {
                                        // Wert aus DataReader extrahieren
                                        Object o = rd[metaField.FieldName];

                                        // so lange Wert ungleich NULL ist, der Reihe nach die Felder verarbeiten
                                        if (o != null)
                                        {
                                            // getimte Werte verwenden...
                                            if (movedWjList != null)
                                            {
                                                // In split mode the validity fields take the current
                                                // part's bounds, so both the insert and the delete
                                                // use that part's range.
                                                KeyValuePair<Int32, Int32> pair = newWjList[jj];
                                                if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumVon)
                                                {
                                                    o = pair.Key;
                                                }
                                                else if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumBis)
                                                {
                                                    o = pair.Value;
                                                }
                                            }

                                            // Insert-Anweisungen aufbauen
                                            sbInsert01.AppendFormat("{0}[{1}]", pkIndex == 1 ? String.Empty : ",", metaField.FieldName);
                                            sbInsert02.AppendFormat("{0}@p{1}", pkIndex == 1 ? String.Empty : ",", pkIndex);
                                            paramList01.Add(CreateParameter("@p" + pkIndex.ToString(), o, metaField.DbType, metaField.Length, System.Data.ParameterDirection.Input));

                                            // weitere Deltaupdate-Parameter versorgen
                                            if (positionEntry.DnstMetadataSelection.IsVersionizedData && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion)
                                            {

                                                // For versionized or validity data, these fields are
                                                // only captured here and do not join the key
                                                // predicate, even when flagged as primary key.
                                                insVersion = (Int32)o;
                                            }
                                            else if (positionEntry.DnstMetadataSelection.IsVersionizedData && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion)
                                            {
                                                delVersion = (Int32)o;
                                            }
                                            else if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumVon)
                                            {
                                                datumVon = (Int32)o;
                                            }
                                            else if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit && metaField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumBis)
                                            {
                                                datumBis = (Int32)o;
                                            }
                                            else if (metaField.IsPrimaryKey)
                                            {
                                                // sbDeleteErr writes the key with literal values,
                                                // doubling quotes for non-numeric fields. It is only
                                                // compared with the previous row's key to detect a
                                                // new key; sbDeleteEx02 is the parameterized form
                                                // used in the SQL.
                                                sbDeleteErr.AppendFormat("{2}{0}={3}{1}{3}", metaField.FieldName, metaField.IsNumeric ? o : o.ToString().Replace("'", "''"), (pkCount == 0 ? String.Empty : " and "), metaField.IsNumeric ? String.Empty : "'");
                                                // The format arguments are evaluated left to right:
                                                // @p{pkCount+1} is named before pkCount++ runs, so
                                                // the parameter added next uses the same number. The
                                                // first key field F gives "F=@p1" without a leading
                                                // " and ".
                                                sbDeleteEx02.AppendFormat("{2}{0}=@p{1}", metaField.FieldName, (pkCount + 1), (pkCount++ == 0 ? String.Empty : " and "));
                                                paramList02.Add(CreateParameter("@p" + pkCount.ToString(), o, metaField.DbType, metaField.Length, System.Data.ParameterDirection.Input));
                                            }

                                            sbSet.AppendFormat("{0}={1};", metaField.FieldName, o);
                                            pkIndex++;
                                        }
                                        count++;
                                    }

                                    // Spezialfälle für diese Methode behandeln:
                                    // 1) Datensatzgültigkeit - weil es ein oder mehrere Parameter sind.
                                    //    Besteht ein Item aus den gleichen Pk-Feldern und ist für die Anwendung gültig, werden immer alle gefunden Items für die Anwendung gelöscht.
                                    //    Die redundante Prüfung über ein eventuell bereits festgestelltes Zeitraster oder das Löschen darf daher nicht erfolgen
                                    catchException__prev = false;
                                    // Consecutive rows count as the same key only when the delta
                                    // position's SendeNrBm and DbId are unchanged and the literal
                                    // key predicate matches, ignoring case.
                                    Boolean pk_ids_are_equal = sendeNrBm__prev == dposition.SendeNrBm && dbId__prev == dposition.DbId;
                                    Boolean pk_sqls_are_equal = pk_ids_are_equal ? deleteWherePkSql__prev.Equals(sbDeleteErr.ToString(), StringComparison.InvariantCultureIgnoreCase) : false;

                                    // The delete phase is skipped for a row with the same key and
                                    // the same range as the last one deleted, except in repair
                                    // mode.
                                    if (datumVon != rowDatumVon || datumBis != rowDatumBis || !pk_sqls_are_equal || isRepairSecondTry)
                                    {
                                        // A new key, split mode or repair mode discards the cached
                                        // cleared range, which forces a full clear of the new
                                        // range.
                                        if (movedWjList != null || !pk_sqls_are_equal
                                            || isRepairSecondTry)
                                            datumVonLower__prev = datumBisUpper__prev = -1;

                                        // FIX: Siehe Development#35316
                                        if (positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit)
                                        {
                                            Int32 datumVonLower = datumVon;
                                            Int32 datumBisUpper = datumBis;
                                            // Deletes are triggered only by a range reaching below
                                            // the cached lower bound or above the cached upper
                                            // bound. A range inside the cached bounds deletes
                                            // nothing.
                                            if (datumVonLower < datumVonLower__prev || datumBisUpper > datumBisUpper__prev)
                                            {
                                                StringBuilder sbDummy = new StringBuilder(sbDeleteEx02.ToString());
                                                // The version filter is added only when
                                                // ImportWithPessimisticLetzterGewinntStrategy is
                                                // false. Its parameter numbers continue after the
                                                // key parameters.
                                                if (positionEntry.DnstMetadataSelection.IsVersionizedData)
                                                {
                                                    if (DiensteService.Setup.SetupXml.ImportWithPessimisticLetzterGewinntStrategy == false)
                                                    {
                                                        Int32 versionIndex = paramList02.Count;
                                                        String parn1 = "@p" + (versionIndex + 1).ToString();
                                                        String parn2 = "@p" + (versionIndex + 2).ToString();
                                                        if (preferValidRows)
                                                        {
                                                            // With preferValidRows, clearing is limited to
                                                            // stored rows whose InsVersion and DelVersion are
                                                            // not above the row's own values.
                                                            sbDummy.AppendFormat(" and (InsVersion<={0} and DelVersion<={1})", parn1, parn2);
                                                            paramList02.Add(CreateParameter(parn1, insVersion, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                                            paramList02.Add(CreateParameter(parn2, delVersion, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                                        }
                                                        else
                                                        {
                                                            // Otherwise clearing is limited to rows whose
                                                            // InsVersion is at or above the row's version, or
                                                            // whose DelVersion equals MaxDelVersionValue.
                                                            sbDummy.AppendFormat(" and (InsVersion>={0} or DelVersion={1})", parn1, parn2);
                                                            paramList02.Add(CreateParameter(parn1, insVersion, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                                            paramList02.Add(CreateParameter(parn2, DataAccessConstants.MaxDelVersionValue, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                                        }
                                                    }
                                                }

                                                // True when the new range lies entirely below or
                                                // entirely above the cached range, with no overlap.
                                                Boolean isDataResetByTimeRange = (datumVonLower < datumVonLower__prev && datumBisUpper < datumVonLower__prev) || (datumVonLower > datumBisUpper__prev && datumBisUpper > datumBisUpper__prev);
                                                // With no cached range, or a disjoint one, the whole
                                                // new range is cleared and replaces the cache; the
                                                // gap between the old and new ranges is not tracked.
                                                if (datumVonLower__prev == -1 || datumBisUpper__prev == -1 || isDataResetByTimeRange)
                                                {
                                                    // Each call appends four date parameters to
                                                    // paramList02 and reuses the key and version
                                                    // parameters already in it, so two calls can share
                                                    // one batch.
                                                    sbDeleteEx01.Append(BuildDatumVonBisDeleteStmt(positionEntry.TableName, sbDummy.ToString(), datumVonLower, datumBisUpper, paramList02));
                                                    // gültigkeitsraster nachführen (ist ja nun gelöscht)
                                                    datumVonLower__prev = datumVonLower;
                                                    datumBisUpper__prev = datumBisUpper;
                                                }
                                                else
                                                {
                                                    // Otherwise only the extensions are cleared. For a
                                                    // cached [L,U] and a new [A,B] with A<L, the span
                                                    // from A to the day before L is cleared and the
                                                    // lower bound becomes A; the same happens
                                                    // symmetrically above U.
                                                    if (datumVonLower < datumVonLower__prev)
                                                    {
                                                        sbDeleteEx01.Append(BuildDatumVonBisDeleteStmt(positionEntry.TableName, sbDummy.ToString(), datumVonLower, DateTimeHelper.AddDaysToJJJJMMTT(datumVonLower__prev, -1), paramList02));
                                                        // gültigkeitsraster nachführen (ist ja nun gelöscht)
                                                        datumVonLower__prev = datumVonLower;
                                                    }
                                                    if (datumBisUpper > datumBisUpper__prev)
                                                    {
                                                        sbDeleteEx01.Append(BuildDatumVonBisDeleteStmt(positionEntry.TableName, sbDummy.ToString(), DateTimeHelper.AddDaysToJJJJMMTT(datumBisUpper__prev, +1), datumBisUpper, paramList02));
                                                        // gültigkeitsraster nachführen (ist ja nun gelöscht)
                                                        datumBisUpper__prev = datumBisUpper;
                                                    }
                                                }
                                            }

                                            // Empty when the range lies inside the cached bounds;
                                            // then neither the check procedure nor a delete runs.
                                            if (sbDeleteEx01.Length > 0)
                                            {
                                                // A configured check procedure runs first, with the
                                                // raw reader row. A negative result skips the delete
                                                // for this part and marks the part's later
                                                // exceptions to be swallowed; 0 or more lets the
                                                // delete batch run.
                                                if (!String.IsNullOrEmpty(positionEntry.DnstMetadataSelection.ImportWithCheckSTP)
                                                    && ExecuteStoredProcedureWithRow(contextBmj, positionEntry, rd, positionEntry.DnstMetadataSelection.ImportWithCheckSTP) < 0)
                                                {
                                                    catchException__prev = true;
                                                }
                                                else
                                                {
                                                    using (SqlCommand delCmd = CreateCommand(sbDeleteEx01.ToString(), System.Data.CommandType.Text, false))
                                                    {
                                                        delCmd.Parameters.AddRange(paramList02.ToArray());
                                                        delCmd.Connection = con.Connection;
                                                        delCmd.Transaction = con.Transaction;
                                                        affectedRows = delCmd.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without validity data, the key's stored rows are
                                            // deleted outright. For versionized tables only rows
                                            // with InsVersion at or above the row's, DelVersion
                                            // 0x7fffFFFF, or DelVersion equal to the row's are
                                            // deleted.
                                            sbDeleteEx01.AppendFormat("delete {0} where {1}", positionEntry.TableName, sbDeleteEx02.ToString());
                                            if (positionEntry.DnstMetadataSelection.IsVersionizedData)
                                            {
                                                Int32 versionIndex = paramList02.Count;
                                                String parn1 = "@p" + (versionIndex + 1).ToString();
                                                String parn2 = "@p" + (versionIndex + 2).ToString();
                                                sbDeleteEx01.AppendFormat(" and (InsVersion>={0} or DelVersion=0x7fffFFFF or DelVersion={1})", parn1, parn2);
                                                paramList02.Add(CreateParameter(parn1, insVersion, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                                paramList02.Add(CreateParameter(parn2, delVersion, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                                            }
                                            if (sbDeleteEx01.Length > 0)
                                            {
                                                using (SqlCommand delCmd = CreateCommand(sbDeleteEx01.ToString(), System.Data.CommandType.Text, false))
                                                {
                                                    delCmd.Parameters.AddRange(paramList02.ToArray());
                                                    delCmd.Connection = con.Connection;
                                                    delCmd.Transaction = con.Transaction;
                                                    delCmd.ExecuteNonQuery();
                                                }
                                            }
                                        }

                                        // gültigkeitscache nachführen
                                        deleteWherePkSql__prev = sbDeleteErr.ToString();
                                        // The cache is updated only when the delete phase ran,
                                        // recording the key and range just handled.
                                        sendeNrBm__prev = dposition.SendeNrBm;
                                        dbId__prev = dposition.DbId;
                                        rowDatumVon = datumVon;
                                        rowDatumBis = datumBis;
                                    }
                                    // InsertSql aufbauen
                                    sbInsert.AppendFormat("insert into {0} ({1}) values ({2})", positionEntry.TableName, sbInsert01, sbInsert02);
                                    // Every part is inserted, whether or not a delete ran before
                                    // it.
                                    using (SqlCommand inCmd = CreateCommand(sbInsert.ToString(), System.Data.CommandType.Text, false))
                                    {
                                        inCmd.Parameters.AddRange(paramList01.ToArray());
                                        inCmd.Connection = con.Connection;
                                        inCmd.Transaction = con.Transaction;
                                        affectedRows = inCmd.ExecuteNonQuery();
                                        if (affectedRows > 0) affectedImports++;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // A failing row is skipped, and the next row read, when
                                // ignoreErrors is set or the check procedure returned a negative
                                // value for the last part. Otherwise the exception propagates to
                                // the outer catch.
                                if (!ignoreErrors && !catchException__prev)
                                    throw;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Catches errors raised outside the per-row handler, such as from rd.Read,
                        // as well as those the handler rethrows.
                        if (!ignoreErrors) throw;
                    }

                    ts.Done();
                }

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the dates as literal numbers into the SQL instead of as parameters.
        /// </summary>
        private String BuildDatumVonBisDeleteStmt(String tabName, String pk, Int32 datumVon, Int32 datumBis)
        {
            return BuildDatumVonBisDeleteStmt(tabName, pk, datumVon, datumBis, null);
        }

        /// <summary>
        /// Returns five semicolon-terminated statements that clear the range datumVon..datumBis for
        /// the rows matched by pk, a key predicate without a leading "where" or "and". Stored
        /// ranges overlapping this range are deleted, trimmed or split so that none of them keeps a
        /// day inside it.
        /// </summary>
        private String BuildDatumVonBisDeleteStmt(String tabName, String pk, Int32 datumVon, Int32 datumBis, List<SqlParameter> paramList)
        {
            StringBuilder sb = new StringBuilder();
            Int32 datumVonMinusOne = DateTimeHelper.AddDaysToJJJJMMTT(datumVon, -1);
            // Values at or above 99991231 map to 99999999 instead of adding a day. Below, Bp
            // stands for this upper neighbour and Vm for the day before datumVon.
            Int32 datumBisPlusOne = datumBis >= 99991231 ? 99999999 : DateTimeHelper.AddDaysToJJJJMMTT(datumBis, 1);

            String parn1, parn2, parn3, parn4;

            if (paramList != null)
            {
                // Parameter names continue after the existing entries, so with three key
                // parameters the dates become @p4 to @p7.
                Int32 ii = paramList.Count;
                parn1 = "@p" + (ii + 1).ToString();
                parn2 = "@p" + (ii + 2).ToString();
                parn3 = "@p" + (ii + 3).ToString();
                parn4 = "@p" + (ii + 4).ToString();
                paramList.Add(CreateParameter(parn1, datumVon, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                paramList.Add(CreateParameter(parn2, datumBis, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                paramList.Add(CreateParameter(parn3, datumVonMinusOne, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
                paramList.Add(CreateParameter(parn4, datumBisPlusOne, SqlDbType.Int, 11, System.Data.ParameterDirection.Input));
            }
            else
            {
                parn1 = datumVon.ToString();
                parn2 = datumBis.ToString();
                parn3 = datumVonMinusOne.ToString();
                parn4 = datumBisPlusOne.ToString();
            }

            // DB_LEER
            sb.AppendFormat("delete {0} where {1}", tabName, pk);
            // Deletes stored rows that lie wholly inside the range, meaning DatumVon > Vm and
            // DatumBis < Bp.
            sb.AppendFormat(" and DatumVon > {0}", parn3);
            sb.AppendFormat(" and DatumBis < {0};", parn4);

            // DB_UNTEN
            sb.AppendFormat("update {0}", tabName);
            // Rows starting before the range and ending inside it keep their start and now end on
            // Vm.
            sb.AppendFormat(" set DatumBis={0}", parn3);
            sb.AppendFormat(" where {0}", pk);
            sb.AppendFormat(" and DatumVon <={0}", parn3);
            sb.AppendFormat(" and DatumBis < {0}", parn4);
            sb.AppendFormat(" and DatumBis >={0};", parn1);

            // DB_OBEREN
            sb.AppendFormat("update {0}", tabName);
            // Rows starting inside the range and ending after it now start on Bp.
            sb.AppendFormat(" set DatumVon={0}", parn4);
            sb.AppendFormat(" where {0}", pk);
            sb.AppendFormat(" and DatumVon > {0}", parn3);
            sb.AppendFormat(" and DatumVon < {0}", parn4);
            sb.AppendFormat(" and DatumBis >={0};", parn4);

            // DB_INNEN_AUSSCHNITT2
            sb.AppendFormat("update {0}", tabName);
            // Rows spanning the whole range are split in two steps. This update moves their start
            // to Bp, and its OUTPUT clause inserts the unchanged old row back into the same table.
            sb.AppendFormat(" set DatumVon={0}", parn4);
            sb.AppendFormat(" output deleted.* into {0}", tabName);
            sb.AppendFormat(" where {0}", pk);
            sb.AppendFormat(" and DatumVon <={0}", parn3);
            sb.AppendFormat(" and DatumBis >={0};", parn4);

            // DB_INNEN_AUSSCHNITT1
            sb.AppendFormat("update {0}", tabName);
            // The reinserted copy still spans the range and now ends on Vm; the moved row no
            // longer matches because its DatumVon is Bp. The order matters: run before the
            // previous statement, this would only trim the row and lose its upper part.
            sb.AppendFormat(" set DatumBis={0}", parn3);
            sb.AppendFormat(" where {0}", pk);
            sb.AppendFormat(" and DatumVon <={0}", parn3);
            sb.AppendFormat(" and DatumBis >={0};", parn4);

            return sb.ToString();
        }
    }
}
