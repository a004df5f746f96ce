/*
 * Wraps an open IDataReader and adjusts its rows before a caller sees them. For versioned data,
 * ReadImpl holds rows that share one primary key in cachedRows and, once the key changes or the
 * data ends, returns them by ascending InsVersion and then DelVersion, while the typed getters
 * read from cachedRow. Read drops rows whose DatumVon to DatumBis span lies wholly outside the
 * bounds set by the constructor and clamps the rest. GetInt32, which GetValue uses for these
 * columns, shifts version and renumber columns by an offset and substitutes the SetNewValue value
 * for MdtId. InsCounter, DelCounter and MaxVerNr are final only after the last Read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    /// <summary>
    /// Diese Klasse liest die Daten in der von der BMGT (durch den PrimaryKey) festgelegten
    /// Sortierung. Ihr wird dazu ein reguläre DataReader übergeben, dessen Inhalt in dieser
    /// DataReader-Erweiterung nachbehandelt wird.
    /// </summary>
    internal class DataReaderWithPcSortOrder : IDataReader
    {
        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="contextBmj">Anwendungskontext des rufenden Programms.</param>
        /// <param name="positionEntry">
        /// Gesamtinformationen zur gerade vom aktiven Handler verarbeiteten Position.
        /// Die hier enthaltenen (Meta-)Daten zur aktuellen Datenabfrage werden vom Konstruktor
        /// analysiert, um das Verhalten beim Datenlesen festzulegen.
        /// </param>
        /// <param name="dataReader">
        /// Der bereits "normal" geöffnetes, originale DataReader-Objekt, aus dem die Daten
        /// gelesen werden sollen.
        /// </param>
        /// <param name="dataAccess">Datenbankzugriffsobjekt.</param>
        public DataReaderWithPcSortOrder(Kernel.Context contextBmj,
            Business.Auftrag.PositionEntry positionEntry, IDataReader dataReader,
            DatabaseAccess dataAccess)
        {
            // Every column ordinal below is looked up on the wrapped reader, so its column set
            // fixes the behaviour of this wrapper for its whole lifetime.
            this.contextBmj = contextBmj;
            this.positionEntry = positionEntry;
            this.dataReader = dataReader;
            this.dataAccess = dataAccess;

            // These defaults make the wrapper a plain pass-through. Without a position entry or
            // its metadata selection no ordinal is set and the cache stays empty, so Read and the
            // getters only forward to the wrapped reader.
            this.IsVersionizedData = false;
            this.MaxVerNr = this.InsCounter = this.DelCounter = 0;

            if (this.positionEntry != null && this.positionEntry.DnstMetadataSelection != null)
            {
                // A positive offset is later added by GetInt32 to InsVersion, DelVersion and the
                // renumber column. Zero or less turns the shifting off.
                this.transactionNrOffset = this.dataAccess.GetVerifiedTransactionNumberOffset(contextBmj.MdtId);

                if (this.transactionNrOffset > 0
                    && !string.IsNullOrEmpty(this.positionEntry.DnstMetadataSelection.RenumberColumn))
                {
                    this.ordinalAddTransactionNr = dataReader.GetOrdinal(
                        this.positionEntry.DnstMetadataSelection.RenumberColumn);
                }

                // GetInt32 and GetValue need this ordinal to recognise the MdtId column once
                // SetNewValue has supplied a replacement.
                this.ordinalMdtId = dataReader.GetOrdinal("MdtId");

                // Versioning is switched on only if both version columns are found. A negative
                // ordinal counts as missing, and both ordinals are then reset to -1 so that
                // GetInt32 and GetValue never match them.
                if (this.positionEntry.DnstMetadataSelection.IsVersionizedData)
                {
                    this.ordinalInsVersion = dataReader.GetOrdinal("InsVersion");
                    this.ordinalDelVersion = dataReader.GetOrdinal("DelVersion");

                    if (this.ordinalInsVersion >= 0 && this.ordinalDelVersion >= 0)
                        this.IsVersionizedData = true;
                    else
                        this.ordinalInsVersion = this.ordinalDelVersion = -1;
                }

                // Without a WJ column every row of a key group is cached in ReadImpl. With one,
                // only rows whose DelVersion equals the maximum value are held back, and the
                // others pass straight through.
                this.cacheCompletePK = dataReader.GetOrdinal("WJ") < 0;

                bool correctGueltOnImport = this.positionEntry.DnstMetadataSelection.CorrectGueltigkeitOnImport;
                Deltakonzept.DeltaAuftrag deltaAuftrag
                    = this.positionEntry.ParentPosition.ParentAuftrag as Deltakonzept.DeltaAuftrag;
                Deltakonzept.DeltaPosition deltaPos = this.positionEntry.ParentPosition as Deltakonzept.DeltaPosition;

                // Date trimming needs a delta order with a nonzero fiscal year, plus either a cut
                // setting or the import correction flag.
                if (deltaAuftrag != null && deltaAuftrag.OB != null
                    && deltaAuftrag.OB.Wj != 0
                    && (deltaAuftrag.OB.CutWjVonBis.HasValue || correctGueltOnImport))
                {
                    this.ordinalDatumVon = dataReader.GetOrdinal("DatumVon");
                    this.ordinalDatumBis = dataReader.GetOrdinal("DatumBis");

                    if (this.ordinalDatumVon >= 0 && this.ordinalDatumBis >= 0)
                    {
                        // The lower bound is always the order's WjVon. An upper bound is set only
                        // when the import correction is on or the cut value is zero or less;
                        // otherwise Read checks only the lower bound.
                        this.datumVon = deltaAuftrag.OB.WjVon;

                        // With the correction on, WjVon = WjBis = 100, context WjBegin = 100 and
                        // WjEnd = 200, the upper bound becomes 200; in every other case it is
                        // WjBis. When the correction flag is set, CutWjVonBis.Value is not
                        // evaluated because of short-circuiting.
                        if (correctGueltOnImport || deltaAuftrag.OB.CutWjVonBis.Value <= 0)
                            this.datumBis = correctGueltOnImport
                                && deltaAuftrag.OB.WjBis == deltaAuftrag.OB.WjVon
                                && this.contextBmj.WjBegin == deltaAuftrag.OB.WjBis
                                && this.contextBmj.WjEnd > deltaAuftrag.OB.WjBis
                                ? this.contextBmj.WjEnd : deltaAuftrag.OB.WjBis;
                    }
                    else if (!AuftragActionConstants.ActionName.IsDatenHolen(deltaAuftrag.Action.Name)
                        && !Metadata.Check.IsDataCategorySave(this.positionEntry.DnstMetadataSelection.Category)
                        && !Metadata.Check.IsDataCategorySave((Metadata.DataCategory)deltaPos.Category))
                    {
                        // When the date columns are missing, the action is not a fetch and neither
                        // category is a save category, every call to Read returns false, so such
                        // data yields no rows.
                        this.noWjDataToCut = true;
                    }
                }
            }
        }

        /// <summary>
        /// Destruktor der Klasse.
        /// </summary>
        ~DataReaderWithPcSortOrder()
        {
            // With false nothing is released; the wrapped reader is only disposed through
            // Dispose().
            Dispose(false);
        }

        /// <summary>
        /// Liest den aktuell gespeicherten Datensatz vom DataReader und prüft, ob der PK
        /// mit dem ersten gecachten Datensatz übereinstimmt.
        /// </summary>
        /// <param name="dataRead">Wurde ein neuer Datensatz gelesen?</param>
        /// <returns>Die Übereinstimmung des PK.</returns>
        private bool HasEqualPrimaryKey(bool dataRead)
        {
            bool retVal = false;

            // At the end of data dataRead is false, so the key group counts as finished and
            // ReadImpl flushes the cache.
            if (dataRead && this.cachedRows.Count > 0)
            {
                retVal = true;

                // The key column list is built once, on the first comparison. Each result column
                // is matched by field name or alias against the selection's key fields.
                // DelVersion, DatumVon and DatumBis key fields are left out, so rows with
                // different versions or validity ranges still count as the same key.
                if (this.pkFldList.Count == 0)
                {
                    for (int i = 0; i < this.FieldCount; i++)
                    {
                        string name = GetName(i);

                        foreach (Metadata.DnstMetadataSelectField pkFld in this.positionEntry.DnstMetadataSelection.FieldList)
                        {
                            if ((pkFld.FieldName.Equals(name, StringComparison.OrdinalIgnoreCase)
                                || pkFld.FieldAlias.Equals(name, StringComparison.OrdinalIgnoreCase))
                                && (pkFld.IsPrimaryKey
                                    // Alles nur "NICHT" durchsuchen:
                                    && pkFld.FieldType != Metadata.DnstMetadataSelectField.DnstFieldType.DelVersion
                                    && pkFld.FieldType != Metadata.DnstMetadataSelectField.DnstFieldType.DatumVon
                                    && pkFld.FieldType != Metadata.DnstMetadataSelectField.DnstFieldType.DatumBis))
                            {
                                this.pkFldList.Add(name);
                            }
                        }
                    }
                }

                // If no key column is found, nothing counts as equal, so every cached row is
                // flushed as soon as the next row arrives.
                retVal = this.pkFldList.Count != 0;

                if (retVal)
                {
                    // Only the first cached row is compared, because every row in the cache was
                    // added while its key matched that row.
                    KeyValueList valueList = this.cachedRows[0].Value;

                    foreach (string pkFld in this.pkFldList)
                    {
                        KeyValue pkValue = valueList[pkFld];
                        object readDBValue = this.dataReader[pkFld];

                        // The comparison uses object.Equals on the boxed values. A missing key
                        // entry, or a value that differs in type or content, ends the group.
                        if (pkValue == null || !pkValue.Value.Equals(readDBValue))
                        {
                            retVal = false;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Liest die bereits geslesenen und aktuell gecachten Datenen gemäß ihrer
        /// Versions-Informationen und gibt die Zeile mit der kleinsten Versionsnummer zurück.
        /// </summary>
        /// <param name="remainingRows">Anzahl der noch im Cache verbleibenden Zeilen.</param>
        /// <returns>
        /// Die Wertepaare der aktuellen Zeile oder 'null', wenn kein Datensatz mehr im Cache ist.
        /// </returns>
        private KeyValueList GetNextRow(ref int remainingRows)
        {
            // remainingRows counts the cached rows whose value list is not empty, including the
            // one returned. Rows already handed out were emptied by ReadImpl and are skipped here.
            remainingRows = 0;
            KeyValuePair<KeyValuePair<int, int>, KeyValueList>? lastRow = null;

            // Picks the lowest InsVersion, and among equal InsVersions the lowest DelVersion; on a
            // full tie the earlier cached row wins. Example: from (5,9), (3,7) and (3,4), the row
            // (3,4) comes first, with remainingRows 3.
            foreach (KeyValuePair<KeyValuePair<int, int>, KeyValueList> kvPair in this.cachedRows)
            {
                if (kvPair.Value.Count > 0)
                {
                    ++remainingRows;

                    if (!lastRow.HasValue)
                    {
                        lastRow = kvPair;
                    }
                    else if (kvPair.Key.Key < lastRow.Value.Key.Key) // Key == InsVersion
                    {
                        lastRow = kvPair;
                    }
                    else if (kvPair.Key.Key == lastRow.Value.Key.Key && kvPair.Key.Value < lastRow.Value.Key.Value) // Value == DelVersion
                    {
                        lastRow = kvPair;
                    }
                }
            }

            // The returned list is the same instance that is stored in cachedRows, so ReadImpl can
            // clear it in place to mark it as consumed.
            return lastRow != null ? lastRow.Value.Value : null;
        }

        /// <summary>
        /// Versionsinformationen aktualisieren.
        /// </summary>
        private void SaveVersionInfo()
        {
            // The values are read through this class's GetInt32, so they already include the
            // transaction-number offset, or come from the cached row.
            if (this.IsVersionizedData)
            {
                // Every returned versioned row counts as an insert. It also counts as a delete
                // when its DelVersion is not the maximum value, and only such DelVersions take
                // part in MaxVerNr. With offset 1000, a row with InsVersion 5 and DelVersion 8
                // raises both counters and lifts MaxVerNr to at least 1008.
                ++this.InsCounter;
                int insVersion = GetInt32(this.ordinalInsVersion);
                int delVersion = GetInt32(this.ordinalDelVersion);

                if (delVersion != DataAccessConstants.MaxDelVersionValue)
                {
                    ++this.DelCounter;

                    if (delVersion > this.MaxVerNr)
                        this.MaxVerNr = delVersion;
                }

                if (insVersion > this.MaxVerNr)
                    this.MaxVerNr = insVersion;
            }
        }

        /// <summary>
        /// Calls with a null or empty name are ignored. GetInt32 reads the stored value only for
        /// the MdtId ordinal, and by that column's name, so the value takes effect only when it is
        /// stored under exactly that name.
        /// </summary>
        internal void SetNewValue(string fldName, object fldValue)
        {
            if (!string.IsNullOrEmpty(fldName))
            {
                if (this.newValueList == null)
                    this.newValueList = new KeyValueList();

                this.newValueList.Add(fldName, fldValue);
            }
        }

        #region Properties

        /// <summary>
        /// Sind die zurückgegebenen Daten versioniert?
        /// </summary>
        public bool IsVersionizedData
        {
            get;
            private set;
        }

        /// <summary>
        /// Liefert die höchste Versionsnummer der zurückgegebenen Datensätze.
        /// </summary>
        public int MaxVerNr
        {
            // Covers InsVersion and non-maximum DelVersion values of the rows returned so far,
            // after the offset is added; stays 0 for unversioned data.
            get;
            private set;
        }

        /// <summary>
        /// Liefert die Versionsinformation, wie viele Datensätze INSERTS
        /// die Anzahl der zurückgegebenen Datensätz bestimmt haben.
        /// </summary>
        public int InsCounter
        {
            // Rises by one for each returned versioned row, including rows handed out from the
            // cache.
            get;
            private set;
        }

        /// <summary>
        /// Liefert die Versionsinformation, wie viele Datensätze DELETES
        /// die Anzahl der zurückgegebenen Datensätz bestimmt haben.
        /// </summary>
        public int DelCounter
        {
            get;
            private set;
        }

        #endregion

        #region IDataReader Implementierung

        #region Funktionen

        public void Close()
        {
            this.dataReader.Close();
        }

        public DataTable GetSchemaTable()
        {
            return this.dataReader.GetSchemaTable();
        }

        public bool NextResult()
        {
            return this.dataReader.NextResult();
        }

        /// <summary>
        /// Liest den nächsten Datensatz von der aktuellen Datenquelle ein. Der Cachte bestimmt dabei,
        /// ob der aktuell vorliegende Datensatz (mit dem in der Datenbank) aktualisiert werden soll
        /// oder ob sogar der Originaldatensatz ausgelesen werden muss, ohne die gelesenen Daten zu
        /// verwenden.
        /// </summary>
        /// <returns>
        /// Wurden erfoglreich Daten gelesen?
        /// </returns>
        public bool Read()
        {
            bool dataRead = false;
            bool skipRow = false;
            // The clamped dates apply only to the current row, so they are reset before each read.
            // While set, GetInt32 returns them in place of the stored DatumVon and DatumBis.
            patchDatumVon = patchDatumBis = null;
 
            // If the constructor set noWjDataToCut, no row is read and false is returned.
            if (!noWjDataToCut)
            {
                do
                {
                    dataRead = ReadImpl();

                    // Rows are filtered only when the constructor set a bound. The dates are read
                    // through GetInt32, which returns the stored values here because the patches
                    // are still null.
                    if (dataRead && (this.datumVon != null || this.datumBis != null)) // Datum-Plausibilität prüfen, wenn FilterVonBis gesetzt
                    {
                        var datumVon = GetInt32(this.ordinalDatumVon);
                        var datumBis = GetInt32(this.ordinalDatumBis);

                        // Prüfen, ob der gelesene Zeitraum außerhalb der Daten ist
                        if (datumVon < this.datumVon && datumBis < this.datumVon)
                        {
                            // A span lying wholly before the lower bound is dropped. The continue
                            // jumps to the loop condition, which reads on while data remains. With
                            // bounds 100 to 200, a row spanning 20 to 80 is skipped.
                            skipRow = true;
                            continue;
                        }
                        // A span lying wholly after the upper bound, such as 250 to 300, is
                        // dropped in the same way. Without an upper bound, nothing is dropped at
                        // this end.
                        if (this.datumBis != null && datumVon > this.datumBis && datumBis > this.datumBis)
                        {
                            skipRow = true;
                            continue;
                        }
                        // skipRow must be cleared here; otherwise a row kept after a skipped one
                        // would keep the loop running and be lost.
                        skipRow = false;

                        // Prüfen ob Datum gekappt werden muss (Wenn ja, alles außerhalb des Wirtschaftsjahres kappen)
                        if (datumVon < this.datumVon.Value)
                            this.patchDatumVon = this.datumVon;
                        // Partly overlapping spans are kept but clamped: with bounds 100 to 200, a
                        // row spanning 50 to 250 is reported as 100 to 200, while the stored
                        // values stay unchanged.
                        if (this.datumBis != null && datumBis > this.datumBis.Value)
                            this.patchDatumBis = this.datumBis;
                    }
                } while (skipRow && dataRead != false);
            }

            // Counters change only for rows actually returned after date filtering, so skipped
            // rows are not counted.
            if (dataRead && this.IsVersionizedData)
                SaveVersionInfo();

            return dataRead;
        }

        private bool ReadImpl()
        {
            // Returns the next row, either in cache order or from the wrapped reader. While
            // returnCachedRow is set, the getters read from cachedRow instead of the wrapped
            // reader.
            bool dataRead = false;

            // More than one unconsumed row remains. Clearing the row just returned empties its
            // entry in cachedRows, so GetNextRow skips it. Continuing the example, the next calls
            // return (3,7) with 2 remaining, then (5,9) with 1.
            if (this.returnCachedRow && this.remainingCachedRows > 1)
            {
                this.cachedRow.Clear();
                this.cachedRow = GetNextRow(ref this.remainingCachedRows);
                dataRead = true;
            }
            else
            {
                // The last cached row has been returned. The cache is discarded, and the row that
                // ended the key group, on which the wrapped reader still stands, is processed next
                // without reading again.
                if (this.returnCachedRow)
                {
                    this.returnCachedRow = false;
                    this.remainingCachedRows = 0;
                    this.cachedRow = null;
                    this.cachedRows = new List<KeyValuePair<KeyValuePair<int, int>, KeyValueList>>();
                    dataRead = this.nextDataRead;
                }
                else
                    dataRead = this.dataReader.Read();

                // A row with another key, or the end of data, closes the group. The cached rows
                // are handed out first, and the read result is kept in nextDataRead for after the
                // flush.
                if (this.cachedRows.Count > 0 && !HasEqualPrimaryKey(dataRead))
                {
                    this.returnCachedRow = true;
                    this.cachedRow = GetNextRow(ref this.remainingCachedRows);
                    this.nextDataRead = dataRead;
                    dataRead = true;
                }
                else if (dataRead && this.IsVersionizedData)
                {
                    // Reached by the first row of a new group while the cache is empty, and by
                    // later rows whose key still matches.
                    int insVersion = this.dataReader.GetInt32(this.ordinalInsVersion);
                    int delVersion = this.dataReader.GetInt32(this.ordinalDelVersion);

                    // A row is cached always when there is no WJ column, otherwise only when its
                    // DelVersion equals the maximum value. Other rows are returned at once, ahead
                    // of the cached rows of their key.
                    if (this.cacheCompletePK || delVersion == DataAccessConstants.MaxDelVersionValue)
                    {
                        KeyValueList valueList = new KeyValueList();

                        for (int i = 0; i < this.FieldCount; i++)
                        {
                            valueList.Add(GetName(i), this.dataReader.GetValue(i));
                        }

                        // After caching, the next row is read right away by recursion, so one call
                        // consumes a whole run of cached rows of a key, one stack frame per row.
                        this.cachedRows.Add(new KeyValuePair<KeyValuePair<int, int>, KeyValueList>(
                            new KeyValuePair<int, int>(insVersion, delVersion), valueList));

                        // Direkt nächste Zeile lesen, weil diese gecached wurde.
                        return ReadImpl();
                    }
                    else
                        return dataRead;
                }
            }

            return dataRead;
        }

        #endregion

        #region Eigenschaften

        public int RecordsAffected
        {
            get { return this.dataReader.RecordsAffected; }
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Aufräumen der nativen und nicht-nativen Datenstrukturen.
        /// </summary>
        /// <param name="disposing">
        /// Es sollen auch die nicht-nativen Datenstrukturen aufgeräumt werden.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call does any work; later calls find disposed set and do nothing.
            if (!this.disposed)
            {
                // The wrapped reader is set to null after disposal, so no member that forwards to
                // it can be used afterwards.
                if (disposing && this.dataReader != null)
                {
                    //Release managed resources.
                    this.dataReader.Dispose();
                    this.dataReader = null;
                }

                this.disposed = true;
            }
        }

        #endregion

        #region Implementierung

        #region Funktionen

        public bool GetBoolean(int i)
        {
            // While cached rows are handed out, each typed getter looks up the value by the
            // wrapped reader's column name and casts it. The requested type must therefore match
            // the stored value's type exactly.
            return this.returnCachedRow ? (bool)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetBoolean(i);
        }

        public byte GetByte(int i)
        {
            return this.returnCachedRow ? (byte)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetByte(i);
        }

        /// <summary>
        /// GetBytes, GetChars and GetData always read the wrapped reader's current row, bypassing
        /// the cache, date clamping, offset and MdtId replacement. GetValues does the same unless
        /// cached rows are being handed out, in which case it reads them through GetValue.
        /// </summary>
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return this.dataReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        public char GetChar(int i)
        {
            return this.returnCachedRow ? (char)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetChar(i);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return this.dataReader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        public IDataReader GetData(int i)
        {
            return this.dataReader.GetData(i);
        }

        public string GetDataTypeName(int i)
        {
            return this.dataReader.GetDataTypeName(i);
        }

        public DateTime GetDateTime(int i)
        {
            return this.returnCachedRow ? (DateTime)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetDateTime(i);
        }

        public decimal GetDecimal(int i)
        {
            return this.returnCachedRow ? (decimal)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetDecimal(i);
        }

        public double GetDouble(int i)
        {
            return this.returnCachedRow ? (double)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetDouble(i);
        }

        public Type GetFieldType(int i)
        {
            return this.dataReader.GetFieldType(i);
        }

        public float GetFloat(int i)
        {
            return this.returnCachedRow ? (float)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetFloat(i);
        }

        public Guid GetGuid(int i)
        {
            return this.returnCachedRow ? (Guid)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetGuid(i);
        }

        public short GetInt16(int i)
        {
            return this.returnCachedRow ? (short)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetInt16(i);
        }

        public int GetInt32(int i)
        {
            // The order matters: the MdtId replacement comes first, then the clamped dates, and
            // only then is the cached or stored value read. Unset ordinal fields stay -1, so they
            // never match a real column.
            if (this.newValueList != null && i == this.ordinalMdtId)
            {
                return (int)this.newValueList[this.dataReader.GetName(i)].Value;
            }

            if (i == this.ordinalDatumVon && patchDatumVon != null) // Datum-Plausibilität prüfen, wenn FilterVonBis gesetzt
                return (int) patchDatumVon;

            if (i == this.ordinalDatumBis && patchDatumBis != null) // Datum-Plausibilität prüfen, wenn FilterVonBis gesetzt
                return (int) patchDatumBis;

            int result = this.returnCachedRow ? (int)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetInt32(i);

            // The offset is not added where the value equals the maximum DelVersion, so that value
            // stays recognisable to SaveVersionInfo and ReadImpl. Offset 1000 turns InsVersion 5
            // into 1005, while a maximum DelVersion is returned unchanged.
            if (this.transactionNrOffset > 0)
            {
                if ((i == this.ordinalInsVersion || i == this.ordinalDelVersion
                        || i == this.ordinalAddTransactionNr)
                    && result != DataAccessConstants.MaxDelVersionValue)
                {
                    result += this.transactionNrOffset;
                }
            }

            return result;
        }

        public long GetInt64(int i)
        {
            return this.returnCachedRow ? (long)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetInt64(i);
        }

        public string GetName(int i)
        {
            return this.dataReader.GetName(i);
        }

        public int GetOrdinal(string name)
        {
            return this.dataReader.GetOrdinal(name);
        }

        public string GetString(int i)
        {
            return this.returnCachedRow ? (string)this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetString(i);
        }

        public object GetValue(int i)
        {
          // The specially handled columns go through GetInt32, so GetValue and the indexers return
          // the same shifted, clamped or replaced values. These columns are therefore always read
          // as Int32.
          if (i == this.ordinalInsVersion || i == this.ordinalDelVersion ||
                    i == this.ordinalAddTransactionNr || i == this.ordinalDatumVon ||
                    i == this.ordinalDatumBis
                    || (this.newValueList != null && i == this.ordinalMdtId))
                return GetInt32(i);

            return this.returnCachedRow ? this.cachedRow[this.dataReader.GetName(i)].Value
                : this.dataReader.GetValue(i);
        }

        public int GetValues(object[] values)
        {
            if (!this.returnCachedRow)
                return this.dataReader.GetValues(values);

            int count = Math.Min(values.Length, this.FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public bool IsDBNull(int i)
        {
            // For cached rows, a null or DBNull stored value counts as DB null.
            return this.returnCachedRow ? (this.cachedRow[this.dataReader.GetName(i)].Value ?? DBNull.Value) is DBNull
                : this.dataReader.IsDBNull(i);
        }

        #endregion

        #region Eigenschaften

        public int Depth
        {
            get { return this.dataReader.Depth; }
        }

        public bool IsClosed
        {
            get { return this.dataReader.IsClosed; }
        }

        public int FieldCount
        {
            get { return this.dataReader.FieldCount; }
        }

        #endregion

        #region Indexer

        public object this[string name]
        {
            // Both indexers go through GetValue and so apply the same cache and value adjustments.
            get { return GetValue(GetOrdinal(name)); }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }

        #endregion

        #endregion

        #endregion

        #region Mitgeliefert von

        /// <summary>
        /// Set only by the constructor; dataReader becomes null after Dispose.
        /// </summary>
        private Kernel.Context contextBmj;
        private Business.Auftrag.PositionEntry positionEntry;
        private IDataReader dataReader;
        private DatabaseAccess dataAccess;

        #endregion

        // Versionsinformationen
        private int ordinalMdtId = -1;
        /// <summary>
        /// Column ordinals, where -1 means the column is absent or its handling is switched off.
        /// </summary>
        private int ordinalInsVersion = -1;
        private int ordinalDelVersion = -1;
        private int ordinalAddTransactionNr = -1;
        /// <summary>
        /// Only a positive value switches on the shifting in GetInt32.
        /// </summary>
        private int transactionNrOffset;

        // DnstCache
        bool cacheCompletePK;
        /// <summary>
        /// Rows of the current key group, each keyed by its (InsVersion, DelVersion) pair and
        /// holding all column values by name. A consumed row stays in the list with an emptied
        /// value list.
        /// </summary>
        private List<KeyValuePair<KeyValuePair<int, int>, KeyValueList>> cachedRows
            = new List<KeyValuePair<KeyValuePair<int, int>, KeyValueList>>();
        /// <summary>
        /// True while rows are handed out from the cache; it switches the typed getters to
        /// cachedRow.
        /// </summary>
        private bool returnCachedRow;
        /// <summary>
        /// The row currently returned from the cache; it is the same instance as one entry in
        /// cachedRows.
        /// </summary>
        private KeyValueList cachedRow = new KeyValueList();
        /// <summary>
        /// Result of the wrapped Read that ended the key group, returned once the cache is used up.
        /// </summary>
        private bool nextDataRead;
        /// <summary>
        /// Number of unconsumed cached rows, including the current one, as reported by GetNextRow.
        /// </summary>
        private int remainingCachedRows;
        /// <summary>
        /// Key column names, filled once by HasEqualPrimaryKey.
        /// </summary>
        private List<string> pkFldList = new List<string>();

        // Plausibilität des Datums beim Datenlesen von Torderel-AddOn prüfen
        private int ordinalDatumVon = -1;
        private int ordinalDatumBis = -1;
        bool noWjDataToCut;
        /// <summary>
        /// Fiscal-year bounds set by the constructor, where null means no check at that end.
        /// </summary>
        int? datumVon, datumBis;
        /// <summary>
        /// Per-row clamps set by Read and returned by GetInt32 for the date columns.
        /// </summary>
        int? patchDatumVon, patchDatumBis;

        // Neuer Wert für ein Feld (Transaktions-ID) welcher den alten ersetzt
        private KeyValueList newValueList;
        private bool disposed;
    }
}
