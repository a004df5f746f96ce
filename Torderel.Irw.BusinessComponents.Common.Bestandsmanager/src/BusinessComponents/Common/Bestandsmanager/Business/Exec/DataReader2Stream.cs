/*
 * Converts table rows into delimited (CSV) or fixed-width text, and reads such text back as an
 * IDataReader. Writing runs through Import, WriteCsv and InitCsv, then ExportRow for each visible
 * row of the source reader; each field is formatted, encoded and, when non-numeric, wrapped in the
 * text qualifier. Reading runs through Export, ReadCsv and InitCsv, after which the object
 * registers itself as the position's data reader. Each IDataReader.Read call then lets ImportRow
 * parse one line byte by byte into currentRow, which the IDataRecord getters read through
 * GetCurrentFieldValue. InitCsv must run first, since it sets the encoding, separator bytes,
 * stream and field selection that all later steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    /// <summary>
    /// Holt alle Daten, welche <see cref="PositionEntry.DataReader"/> zurückgibt, und liefert sie als CSV-Stream wieder zurück
    /// </summary>
    internal class DataReader2Stream : BuiltInDataProviderBase, IDataReader
    {
        /// <summary>
        /// Die aktuelle Quell- bzw. Zielposition
        /// </summary>
        protected PositionEntry positionEntry = null;
        /// <summary>
        /// Auswahl der Felder bei Lesen, bzw. der Tabellenstruktur bei Schreiben
        /// </summary>
        protected DnstMetadataSelection selectionSource = null;
        /// <summary>
        /// Das Exportformat (variable Länge bzw. Feld mit fester Länge)
        /// Für variable Länge wird <see cref="PositionEntry.SeparatorChar"/> verwendet, 
        /// <see cref="PositionEntry.FixColumnLengthList"/> bei fester Länge der Spalten
        /// </summary>
        protected ExportFormat exportFormat = ExportFormat.Csv;
        /// <summary>
        /// Ermittelte Spallängen von der Quelle (beim Export) bzw. manuell angegebene Spaltenlängen des Ziel bei variabler länge
        /// </summary>
        protected List<int> fixColumnLengthList = null;
        /// <summary>
        /// Encoding für die generierten Daten
        /// </summary>
        protected System.Text.Encoding encode = System.Text.Encoding.Default;
        /// <summary>
        /// Formatierer für das Lesen und Schreiben der Feldwerte
        /// </summary>
        protected IBestandsdiensteCustomFormatter formatProvider = new SimpleFormatter();
        /// <summary>
        /// Spaltentrenner
        /// </summary>
        protected byte[] fldSeparator = null;
        /// <summary>
        /// Zeilentrenner
        /// </summary>
        protected byte[] rowSeparator = null;
        /// <summary>
        /// Textqualifiziertungszeichen
        /// </summary>
        protected byte[] txtQualifier = null;
        /// <summary>
        /// Wenn true, kann ein einzeln vorkommendes Zeichen des Zeilentrenners als Zeilenende interpretiert werden
        /// </summary>
        protected bool allowSingleRowSeparatorChar = false;
        /// <summary>
        /// Der Quell- bzw. Zielstream für die Daten
        /// </summary>
        protected Stream dataStream = null;
        /// <summary>
        /// Anzahl der verarbeiteten Zeile bei Im-/Export
        /// </summary>
        protected int rowCount = 0;
        /// <summary>
        /// Länge der längsten exportierten Zeile in Bytes
        /// </summary>
        protected int maxRowLength = 0;
        /// <summary>
        /// die zuletzt gelesene Zeile
        /// </summary>
        protected KeyValueList currentRow = null;
        /// <summary>
        /// Flag, ob eine variable Anzahl von Spalten eingelesen werden kann/muss
        /// </summary>
        protected bool variableColumnCount = false;
        /// <summary>
        /// Wenn true, können mehrere Qualifier und Trennersymbole in Folge
        /// als Begrenzer eines Werts angesehen werden (Importformat SOLL)
        /// </summary>
        protected bool fuzzyQualifierAndSeparator = false;
        /// <summary>
        /// Wenn true, werden nur Datenfelder exportiert/importiert
        /// </summary>
        protected bool onlyDataFields = false;
        /// <summary>
        /// Flag, ob das Objekt bereits freigegeben wurde
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Erstellt eine neue CSV-Verwaltung
        /// </summary>
        /// <param name="diensteService">Der Bestandsdienste-Service</param>
        /// <param name="dataAccess">Der Datenbankzugriff</param>
        /// <param name="onlyDataFields">true, wenn nur Datenfelder exportiert/importiert werden</param>
        public DataReader2Stream(BestandsdiensteService diensteService, DatabaseAccess dataAccess, bool onlyDataFields)
            : base(diensteService, dataAccess)
        {
            // Only IsVisibleField reads this flag; when true, certain metadata field types and
            // suppressed columns are left out in both directions.
            this.onlyDataFields = onlyDataFields;
        }

        /// <summary>
        /// Finalizer path of the dispose pattern; it passes false.
        /// </summary>
        ~DataReader2Stream()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gibt das Objekt frei
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gibt das Objekt frei
        /// </summary>
        /// <param name="disposing">true beim expliziten Freigeben</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls harmless; this class only records that disposal
            // happened and releases nothing itself.
            if (!disposed)
            {
                disposed = true;
            }
        }

        #region Im-/Export

        /// <summary>
        /// Setzt das Encoding und wandelt die Trennzeichen in die entsprechenden Bytefolgen um
        /// </summary>
        /// <param name="enc">Das Encoding</param>
        /// <param name="fldSep">Spaltentrenner</param>
        /// <param name="rowSep">Zeilentrenner</param>
        /// <param name="txtQual">Textqualifizierungszeichen</param>
        protected void SetEncodingAndSeparator(System.Text.Encoding enc, string fldSep, string rowSep, string txtQual)
        {
            // The encoding is stored before the conversions below because every separator is
            // turned into bytes with it. With UTF-16, for example, ";" becomes two bytes, which is
            // why the separators are kept as byte arrays and matched byte by byte in ImportRow.
            encode = enc;
            // A null or empty argument leaves the existing array untouched, so it stays null if it
            // was never set.
            if (!string.IsNullOrEmpty(fldSep))
            {
                fldSeparator = encode.GetBytes(fldSep);
            }
            if (!string.IsNullOrEmpty(rowSep))
            {
                rowSeparator = encode.GetBytes(rowSep);
            }
            if (!string.IsNullOrEmpty(txtQual))
            {
                txtQualifier = encode.GetBytes(txtQual);
                // Both quoting on export and parsing on import compare against txtQualifier[0]
                // only. A qualifier that encodes to more than one byte, such as any character in
                // UTF-16, is therefore rejected here.
                Guard.ArgumentMatchesCondition(txtQualifier.Length == 1, "invalid txtQualifier");
            }
        }

        /// <summary>
        /// Initialisierung einer CSV-Verwaltung zum Export bzw. Import
        /// </summary>
        /// <param name="contextBmj">BMJ-Kontext</param>
        /// <param name="position">Die Position mit den Exportdaten</param>
        /// <param name="isExport">true bei Export, false bei Import</param>
        protected virtual void InitCsv(Context contextBmj, Position position, bool isExport)
        {
            // The file side of the position supplies the text settings: the destination when
            // writing, the source when reading.
            positionEntry = (isExport ? position.Destination : position.Source) as PositionEntry;   // CSV-Eigenschaften holen
            // A non-empty list of column widths switches to fixed-width mode; otherwise the
            // default Csv format stays.
            if (positionEntry.FixColumnLengthList.Count > 0)
            {
                exportFormat = ExportFormat.FixColumnLen;
                fixColumnLengthList = positionEntry.FixColumnLengthList;
            }
            // rowSeparator is null before the first call, so the settings are always read once. On
            // a later call with separators already set, they are not read again and the three
            // flags below keep their values.
            if (encode == null || fldSeparator == null || rowSeparator == null)
            {
                KeyValue kv = positionEntry.Settings["Encoding"];
                // The "Encoding" setting may hold an Encoding object, a code page number or an
                // encoding name; a missing entry or any other type falls back to Encoding.Default.
                System.Text.Encoding codec = (kv != null && kv.Value is Encoding) ? (Encoding)kv.Value :
                    ((kv != null && kv.Value is Int32) ? Encoding.GetEncoding((int)kv.Value) :
                    ((kv != null && kv.Value is String) ? Encoding.GetEncoding((string)kv.Value) :
                    System.Text.Encoding.Default));
                KeyValue kvc = positionEntry.Settings["FieldSeparator"];
                KeyValue kvr = positionEntry.Settings["RowSeparator"];
                KeyValue kvq = positionEntry.Settings["TextQualifier"];
                // Defaults are ";" as field separator only in CSV mode, CRLF as row separator, and
                // no text qualifier. Fixed-width mode gets null here, so fldSeparator stays null.
                SetEncodingAndSeparator(codec,
                    kvc != null ? kvc.GetString() : (fixColumnLengthList == null ? ";" : null),
                    kvr != null ? kvr.GetString() : "\r\n",
                    kvq != null ? kvq.GetString() : null);
                // These flags are only ever switched on here, never reset.
                if (positionEntry.Settings.GetBoolean("AllowSingleRowSeparatorChar"))
                {
                    allowSingleRowSeparatorChar = true;
                }
                if (positionEntry.Settings.GetBoolean("VariableColumnCount"))
                {
                    variableColumnCount = true;
                }
                if (positionEntry.Settings.GetBoolean("FuzzyQualifierAndSeparator"))
                {
                    fuzzyQualifierAndSeparator = true;
                }
            }
            // Counter of rows written by WriteCsv, restarted for each run.
            rowCount = 0;
            KeyValue kvappend = positionEntry.Settings["Append"];
            if (kvappend != null && kvappend.GetBoolean() == true)
            {
                // Schreibpostition an den Dateiende, sonst kommt bei Unicode ein !FFFE oder !FEFF
                dataStream = positionEntry.GetDataStream(1);
            }
            else
            {
                // Without Append the stream comes from GetDataStream with no argument.
                dataStream = positionEntry.GetDataStream();
            }
            // die Quelle der Tabellendefinition und der Positionskennung entspricht dem Ziel
            positionEntry = ((isExport ? position.Source : position.Destination) as PositionEntry);
            selectionSource = positionEntry.DnstMetadataSelection;
            if (selectionSource == null)                                            // Übergeben wurde kein Auswahlobjekt?
            {
                // Without a table name and without mapped data objects no selection is built.
                // selectionSource then stays null, and ImportRow creates columns named "Col" plus
                // index while reading.
                if (!string.IsNullOrEmpty(positionEntry.TableName) ||
                    positionEntry.MappedDataObjectList != null)                     //  ... dann wird dieses einmalig erstellt
                {
                    selectionSource = new DnstMetadataSelection();
                    selectionSource.Create(this.DataAccess,
                        positionEntry.DatabaseInfo,
                        positionEntry.TableName,
                        positionEntry.MappedDataObjectList,
                        positionEntry.DataReader);
                    positionEntry.DnstMetadataSelection = selectionSource;          //  und gespeichert wird, um es bei der Quelle beim Import wiederzuverwenden
                    // The alias returned by the metadata replaces the table name only when the two
                    // differ in more than letter case.
                    if (!selectionSource.AliasName.Equals(positionEntry.TableName, StringComparison.OrdinalIgnoreCase))
                    {
                        positionEntry.TableName = selectionSource.AliasName;        // Tabellenamen ist falsch geschrieben
                    }
                }
            }
        }

        /// <summary>
        /// Die einelesene csv-Datei in eine Tablle importieren
        /// </summary>
        /// <param name="contextBmj">Kontext vom Bestandsmanager für den Datenbankzugriff</param>
        /// <param name="position">Quell- und Zielposition mit csv-Datei und der Bestandsdatei-Table</param>
        /// <returns><see cref="ServiceResultBestandsdienste"/></returns>
        public override ServiceResultBestandsdienste<bool> Export(Context contextBmj, Position position)
        {
            // Here the text file is the source: Export exposes the file as a data reader for the
            // next step rather than writing anything.
            return ReadCsv(contextBmj, position);                                   //  CSV-Daten aus der Quelle lesen
        }

        /// <summary>
        /// Die Datenreihen einer Tabelle in csv-Format konvertieren und in die angegebene Zieldatei schreiben
        /// </summary>
        /// <param name="contextBmj">Kontext vom Bestandsmanager für den Datenbankzugriff</param>
        /// <param name="position">Quell- und Zielposition mit der Bestandsdatei-Tabelle und der csv-Datei um Einlesen der Daten</param>
        /// <returns><see cref="ServiceResultBestandsdienste"/></returns>
        public override ServiceResultBestandsdienste<bool> Import(Context contextBmj, Position position)
        {
            // Here the text file is the target: the rows of the source reader are written into it.
            return WriteCsv(contextBmj, position);
        }

        /// <summary>
        /// A text file holds no rows that a position could delete.
        /// </summary>
        public override ServiceResultBestandsdienste<bool> Delete(Context contextBmj, Position position)
        {
            throw new NotSupportedException("DataReader2Stream.Delete");
        }

        /// <summary>
        /// konvertiert die einelesene csv-Datei in ein IDataReader
        /// </summary>
        /// <param name="contextBmj">Kontext vom Bestandsmanager für den Datenbankzugriff</param>
        /// <param name="position">Quell- und Zielposition mit der das csv-Datei und die Tabellendefinition eingelesen sind </param>
        /// <returns><see cref="ServiceResultBestandsdienste"/></returns>
        public virtual ServiceResultBestandsdienste<bool> ReadCsv(Context contextBmj, Position position)
        {
            // Reading starts at the current position of the source stream.
            InitCsv(contextBmj, position, false);
            // The "Headline" flag is taken from the parent order's source settings, not from this
            // position. The header line is parsed like a row and discarded; on a first call
            // currentRow is still null at this point, so its values are not stored.
            if (position.ParentAuftrag.Source.Settings.GetBoolean("Headline"))      // bei Feldernamen in der Kopfzeile diese überlesen
            {
                ImportRow(exportFormat, dataStream);                                // Quelldaten aus einer csv-Datei einlesen
            }
            // A fresh row object per ReadCsv call; ImportRow fills it and the IDataRecord getters
            // read from it.
            currentRow = new KeyValueList();
            currentRow.ParentKeyValueList = positionEntry.FilterValueList;          // wird für den Selbstabgleich zum direkten Importieren gebraucht
            if (positionEntry.DnstMetadataSelection != null && positionEntry.DnstMetadataSelection.WhereClauseLocal != null)
            {
                foreach (KeyValue fld in positionEntry.DnstMetadataSelection.WhereClauseLocal.Entries)
                {
                    // Only equality conditions with a single value and no second value are copied
                    // into the row; other conditions of the local where clause are ignored here.
                    if (fld.CompareType == Torderel.Framework.Data.StatementManager.CompareType.Ident &&
                        fld.Value != null && fld.Value2 == null)               // Feldvorgaben im Root-Knoten ohne Self-Key/Value
                    {
                        currentRow.SetValueWithoutParents(fld.Key, null, fld.Value);// als fixe Vorgabe in die aktuellen Datenreihe übernehmen
                    }
                }
            }
            position.Source.DataReader = this;                                      // damit es im Fehlerfall mit CloseReaderSource geschlossen werden wird
            // Only the header, if any, has been read so far; the data rows are pulled later
            // through IDataReader.Read.
            return new ServiceResultBestandsdienste<bool>(ValidationManager, true); // für den Handshake
        }

        /// <summary>
        /// Die Datenreihen der Quelle als csv-Zeilen in das Ziel schreiben
        /// </summary>
        /// <param name="contextBmj">Kontext vom Bestandsmanager für den Datenbankzugriff</param>
        /// <param name="position">Quell- und Zielposition mit der Bestandsdatei-Tabelle und der csv-Datei um Schreiben der Daten</param>
        /// <returns><see cref="ServiceResultBestandsdienste"/></returns>
        public virtual ServiceResultBestandsdienste<bool> WriteCsv(Context contextBmj, Position position)
        {
            // Writing starts at the stream position InitCsv chose, which is the end of the file
            // when Append is set.
            InitCsv(contextBmj, position, true);
            if (position.ParentAuftrag.Destination.Settings.GetBoolean("Headline"))
            {
                // A null reader makes GetFieldAsString return each field's name instead of a
                // value. The header thus gets the same separators, and for non-numeric fields the
                // same qualifiers, as the data lines.
                ExportRow(null, dataStream, exportFormat);                          // csv-Kopfzeile (Feldnamen als erstes row-Objekt im Stream) schreiben
            }
            // When the source has no reader, only the header (if requested) has been written and
            // the result is false.
            IDataReader rd = position.Source.DataReader;
            if (rd != null)
            {
                while (rd.Read())
                {
                    // IsVisibleRow accepts every row in this class; rows it rejects are neither
                    // written nor counted.
                    if (IsVisibleRow(rd))
                    {
                        int rowLength = ExportRow(rd, dataStream, exportFormat);    // Quelldaten in den Stream schreiben
                        // maxRowLength keeps the byte length of the longest data row, separators
                        // included; the header does not take part.
                        if (rowLength > maxRowLength)
                        {
                            maxRowLength = rowLength;
                        }
                        rowCount++;
                    }
                }
                // EndExport runs once after the last row, then the source reader is closed;
                // dataStream itself is not closed here.
                EndExport(dataStream, exportFormat);
                rd.Close();
                return new ServiceResultBestandsdienste<bool>(ValidationManager, true); // für den Handshake
            }
            else
            {
                return new ServiceResultBestandsdienste<bool>(ValidationManager, false);// für den Handshake
            }
        }

        #region Export

        /// <summary>
        /// exportiert den Kopf mit den Feldnamen oder die aktuelle Zeile aus dem IDataReader als csv.row-Daten
        /// Wenn der Parameter rd==null ist (wegen der Kopfzeile), so wird als Ersatz die Feldnamen der Tabellendefinition benutzt
        /// </summary>
        /// <param name="rd">Quelldaten als IDataReader</param>
        /// <param name="dataDestination">Der Zielstream</param>
        /// <param name="expFormat">Das Exportformat</param>
        /// <returns>exportierte Zeilengröße in Bytes</returns>
        protected virtual int ExportRow(IDataReader rd, Stream dataDestination, ExportFormat expFormat)
        {
            // The loop index serves both as position in CurrentSelectFields and as column ordinal
            // of rd, so the reader's columns must be in the same order as the selected fields.
            int rowLength = 0;
            // fldCount counts only visible fields, so hidden fields add neither a value nor a
            // separator.
            int fldCount = 0;
            DnstMetadataSelectField fld;
            for (int ib = 0; ib < selectionSource.CurrentSelectFields.Count; ib++)      //  alle Tabellenspalten durchlaufen
            {
                byte[] fldByte = null;
                fld = selectionSource.CurrentSelectFields[ib];
                if (GetVisibleFieldAsEncodedBytes(rd, ib, expFormat, fld, ref fldByte))
                {
                    // Separators go only between visible fields in CSV mode; fixed-width fields
                    // are written back to back. With ";" and CRLF in a single-byte encoding,
                    // values a, b and c give a;b;c plus CRLF, 7 bytes. With the qualifier " on
                    // text fields this becomes "a";"b";"c" plus CRLF, 13 bytes.
                    if (fldCount++ > 0 && expFormat == ExportFormat.Csv)
                    {
                        dataDestination.Write(fldSeparator, 0, fldSeparator.Length);// erst ab der 2. Spalte kommt ein Spaltentrenner
                        rowLength += fldSeparator.Length;
                    }
                    dataDestination.Write(fldByte, 0, fldByte.Length);              // Feldaten in den csv-Stream schreiben
                    rowLength += fldByte.Length;
                }
            }
            // The row separator is written even when no field was visible, which then yields an
            // empty line.
            dataDestination.Write(rowSeparator, 0, rowSeparator.Length);            // Zeilentrenner schreiben
            rowLength += rowSeparator.Length;
            return rowLength;
        }

        /// <summary>
        /// exportiert den Schluß des Exportdatei
        /// </summary>
        /// <param name="dataDestination">Der Zielstream</param>
        /// <param name="expFormat">Das Exportformat</param>
        protected virtual void EndExport(Stream dataDestination, ExportFormat expFormat)
        {
        }

        /// <summary>
        /// Prüft, ob die aktuelle Zeile exportiert werden soll
        /// </summary>
        /// <param name="rd">Quelldaten als IDataReader</param>
        /// <returns>true, wenn die Zeile exportiert wird</returns>
        protected virtual bool IsVisibleRow(IDataReader rd)
        {
            // The base class accepts every row.
            return true;
        }

        /// <summary>
        /// Prüft, ob das Feld exportiert bzw. importiert werden soll
        /// </summary>
        /// <param name="expFormat">Das Exportformat</param>
        /// <param name="fld">Die Feldinformationen</param>
        /// <returns>true, wenn das Feld sichtbar ist</returns>
        protected virtual bool IsVisibleField(ExportFormat expFormat, DnstMetadataSelectField fld)
        {
            // Without onlyDataFields every field is visible; expFormat is not used in this class.
            if (onlyDataFields)
            {
                // With onlyDataFields, fields of type MdtId or RzDelVersion and columns in the
                // position's suppressed column list are hidden. The suppressed-list check is
                // skipped while positionEntry is null.
                if (fld.FieldType == DnstMetadataSelectField.DnstFieldType.MdtId ||
                    fld.FieldType == DnstMetadataSelectField.DnstFieldType.RzDelVersion ||
                    (positionEntry != null && DnstMetadataSelection.IsSuppressedColumn(positionEntry.SuppressedColumnList, fld.FieldName)))
                {
                    return false;                                                   // keine Datenfelder bzw. unterdrückte Spalten
                }
            }
            return true;
        }

        #endregion

        #region Import

        /// <summary>
        /// Liefert das nächste sichtbare Feld ab der angegebenen Spaltennummer.
        /// Wenn keines vorhanden ist und Spalten aufgebaut werden dürfen, wird ein neues Feld angelegt
        /// </summary>
        /// <param name="expFormat">Das Exportformat</param>
        /// <param name="ordinal">Spaltennummer, wird bis zum nächsten sichtbaren Feld weitergezählt</param>
        /// <param name="buildUpColumns">true, wenn die Spalten beim Lesen aufgebaut werden</param>
        /// <returns>das Feld oder null</returns>
        protected virtual DnstMetadataSelectField GetNextVisibleField(ExportFormat expFormat, ref int ordinal, ref bool buildUpColumns)
        {
            // Returns null when no metadata field exists at or after ordinal and columns may not
            // be created; the caller then names the value "Col" plus its index.
            DnstMetadataSelectField fld = null;
            if (selectionSource != null)
            {
                // Walks up from ordinal until GetFieldByOrdinal returns null, skipping hidden
                // fields. Because ordinal is passed by reference, the caller's field counter moves
                // along: with fields 0 to 3 and field 1 hidden, a call with 1 returns field 2 and
                // leaves ordinal at 2.
                do
                {
                    fld = selectionSource.GetFieldByOrdinal(ordinal);
                    if (fld != null && IsVisibleField(expFormat, fld))
                    {
                        return fld;
                    }
                    if (fld != null)
                    {
                        ordinal++;                                                  // unsichtbare Felder überspringen
                    }
                } while (fld != null);
            }
            // A varchar column named after the ordinal, for example "Col4", is appended when the
            // metadata has run out and either variable column count is on or columns are already
            // being built. buildUpColumns then stays true, so ImportRow builds a select statement
            // for the new columns.
            if (selectionSource == null || (fld == null && (variableColumnCount || buildUpColumns)))
            {
                fld = new DnstMetadataSelectField("Col" + ordinal, null, "varchar", 0, 0);
                selectionSource.FieldList.Add(fld);
                buildUpColumns = true;
            }
            return fld;
        }

        /// <summary>
        /// Prüft, ob ein Byte in den ersten Bytes eines Arrays vorkommt
        /// </summary>
        /// <param name="byteAkt">das gesuchte Byte</param>
        /// <param name="byteArray">das Array</param>
        /// <param name="byteArrayLen">Anzahl der zu prüfenden Bytes</param>
        /// <returns>true, wenn das Byte gefunden wurde</returns>
        private static bool IsByteInArray(int byteAkt, ref byte[] byteArray, int byteArrayLen)
        {
            // Linear scan of the first byteArrayLen bytes; a null array or a length of zero gives
            // false.
            if (byteArrayLen > 0 && byteArray != null)
            {
                for (int ib = 0; ib < byteArrayLen; ib++)
                {
                    if (byteArray[ib] == byteAkt)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Import der einzelne Zeile: liest die Zeile und übernimmt die Werte in die aktuelle Zeile
        /// </summary>
        /// <param name="expFormat">Datei enthält Zeilen mit CSV- oder fester Spaltenlänge</param>
        /// <param name="dataSource">die Datei</param>
        /// <returns>true, wenn eine Zeile gelesen wurde, false am Dateiende</returns>
        protected virtual bool ImportRow(ExportFormat expFormat, Stream dataSource)
        {
            // Parses one line from the current stream position, one byte at a time, until the row
            // ends or the stream is exhausted. Field bytes are collected in a memory stream. When
            // a field ends, its length is worked out from stream positions minus separator and
            // skipped qualifier bytes, then the bytes are decoded, parsed and stored in currentRow
            // under the field's name.
            long dsLen = dataSource.Length;
            // dsibegin is the stream position where the current field started; it moves past each
            // finished field.
            long dsibegin = dataSource.Position;

            // Byte length of the separator that ended the current field, subtracted when the field
            // length is computed; it stays 0 when a fixed width ends the field.
            long trenner = 0;
            // Number of fldSeparator bytes matched in a row so far; the field ends once it reaches
            // the separator length.
            long posSave = 0;
            // Same count for rowSeparator bytes.
            long posAkt = 0;
            // Qualifier bytes consumed but not kept in the current field.
            long skippedQualifiers = 0;
            // Counts all qualifier bytes seen in the field, so a field of only qualifiers ("")
            // becomes an empty string instead of null.
            long qualifierCount = 0;
            // Number of qualifiers since the field opened with one; an odd count means the parser
            // is inside quotes, where separators are data.
            long qualifierOpen = 0;
            // Set to 1 when, with variable column count, the file ends on a consumed closing
            // qualifier, which must still close the field.
            long fldQualifier = 0;
            // Set to 1 when, with variable column count, the file ends on a data byte without a
            // following separator.
            long fldNormalClose = 0;
            // In fuzzy mode, the number of consecutive row-separator bytes just read.
            long fldQualifiedClose = 0;
            bool eofReached = false;                                                // zeigt das Zeilen- bzw. Dateiende an
            // Stays true until the first data byte of the row is handled, so a call at the end of
            // the stream reports no row.
            bool eofAtLineStart = true;                                             // zeigt den EOF am Zeilenanfang an (-1)
            bool buildUpColumns = selectionSource == null;                          // Spalten werden beim Lesen aufgebaut
            // Stays true while every ordinary byte read is a space; used in fuzzy mode to skip
            // blank lines.
            bool onlySpaces = true;                                                 // bisher nur Leerzeichen außerhalb von Trennern
            DnstMetadataSelectField fld = null;
            int ifld = 0;                                                           // Zeilenfeldzähler
            // rowSeparator is never null after InitCsv, since it defaults to CRLF.
            int rsLen = rowSeparator.Length;
            if (selectionSource == null)                                            // wenn es überhaupt keine Informationen über die Zieltable gibst,
            {
                // An empty selection that GetNextVisibleField fills with generated columns as
                // values are read.
                selectionSource = new DnstMetadataSelection();                      // dann werden die Felder beim Lesen angelegt
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // With variable column count, all old values are cleared first, so a row with
                // fewer columns does not keep the trailing values of the previous row.
                if (variableColumnCount && currentRow != null)                      // Keine feste Anzahl von Spalten,
                {
                    foreach (KeyValue kv in currentRow.Entries)
                    {
                        kv.Value = null;                                            // damit die gelesen Daten nicht den alten überlagert
                    }
                }
                // isnsrc runs alongside the stream position, one step per ReadByte, and is used in
                // all length calculations. The loop stops at the end of a row or of the stream.
                for (long isnsrc = dsibegin; !eofReached && isnsrc < dsLen; isnsrc++)
                {
                    int ichsrc = dataSource.ReadByte();
                    if (ichsrc >= 0)
                    {
                        bool msWrite = true;
                        // In CSV mode a qualifier byte is by default consumed without being kept.
                        if (txtQualifier != null && ichsrc == txtQualifier[0] && expFormat == ExportFormat.Csv)
                        {
                            msWrite = false;
                            qualifierCount++;                                       //  wir haben den Qualifier gefunden
                            if (fld == null)
                            {                                                       //  aber das Feld, das der Wert fassen soll, noch nicht ermittelt worden ist
                                // The target field is looked up already here because a numeric
                                // column decides how its qualifier bytes are handled.
                                fld = GetNextVisibleField(expFormat, ref ifld, ref buildUpColumns);
                            }
                            // Numeric fields are written without qualifiers on export, so a
                            // qualifier byte in such a field is kept as data.
                            if (fld != null && fld.IsNumeric)                       // der Wert gehört zu einem numerischen Spalte
                            {
                                msWrite = true;                                     //  dann wird der Qualifier als Datum übernommen
                            }
                            else if (qualifierOpen == 0 && ms.Length == 0)          // das Feld beginnt mit einem Qualifier
                            {
                                qualifierOpen = 1;
                            }
                            else if (qualifierOpen > 0)
                            {
                                qualifierOpen++;
                                // For the quoted field "a""b", the opening qualifier gives 1 and
                                // the first inner one 2 (dropped). The second inner one gives 3
                                // (kept as data) and the closing one 4 (dropped). The buffer then
                                // holds a"b, and the even count marks the end of quoting.
                                if (qualifierOpen % 2 == 1)                         // ein verdoppelter Qualifier gehört zu den Daten
                                {
                                    msWrite = true;
                                }
                            }
                            // The last byte of the file is a dropped closing qualifier; without
                            // this flag the field would never pass through the closing logic
                            // below.
                            if (variableColumnCount && !msWrite &&
                                isnsrc + 1 >= dsLen && ms.Length > 0)               // Schlußqualifier am Ende der Datei
                            {
                                fldQualifier = 1;
                            }
                        }
                        if (msWrite || fldQualifier > 0)
                        {
                            // Any handled data byte means the row is not empty.
                            eofAtLineStart = false;
                            bool rowreached = false;                                // zeigt das Ende des aktuellen Feldes an
                            // An even qualifier count means the parser is outside quotes, where
                            // separators are recognised.
                            bool isBeforeWarningFieldSep = (qualifierOpen % 2 == 0);// außerhalb eines Qualifiers
                            if (msWrite)
                            {
                                // Separator bytes are written to the buffer too; they are left out
                                // later because only the first fldLength bytes are decoded.
                                ms.WriteByte((byte)ichsrc);                         // die Daten speicheren wir erstmal
                            }
                            // In fuzzy mode every byte that occurs anywhere in the row separator
                            // is counted, regardless of quoting, so runs such as CR, LF or CRLF
                            // twice all end the row.
                            if (fuzzyQualifierAndSeparator && rsLen > 0 && IsByteInArray(ichsrc, ref rowSeparator, rsLen))
                            {
                                fldQualifiedClose++;                                // Zeichen des Zeilentrenners zählen
                            }
                            else if (fldQualifiedClose > 0)
                            {
                                // The first byte after such a run ends the row; since it already
                                // belongs to the next line, it is pushed back further down.
                                eofReached = rowreached = true;                     // nach den Zeilentrennzeichen beginnt die nächste Zeile
                            }
                            else if (isBeforeWarningFieldSep &&
                                (ichsrc == rowSeparator[0] || (posAkt > 0 && ichsrc == rowSeparator[posAkt])))
                            {                                                       // Zeilentrenner beendet Feld und Zeile
                                trenner = rsLen;
                                if (++posAkt >= trenner)
                                {
                                    eofReached = rowreached = true;
                                }
                            }
                            else if (expFormat == ExportFormat.FixColumnLen)
                            {
                                // The row separator is tested first, so in fixed-width mode a line
                                // break ends the row even inside a field. Otherwise the field ends
                                // as soon as the buffer holds the configured width for this
                                // column.
                                if (fixColumnLengthList.Count > ifld &&
                                    fixColumnLengthList[ifld] <= ms.Length)         // wird das Ende des Feldes wegen der fixen Länge erreicht
                                {
                                    rowreached = true;
                                }
                            }
                            else if (isBeforeWarningFieldSep &&
                                (ichsrc == fldSeparator[0] || (posSave > 0 && ichsrc == fldSeparator[posSave])))
                            {                                                       // Spaltentrenner beendet das Feld
                                trenner = fldSeparator.Length;
                                if (++posSave >= trenner)
                                {
                                    rowreached = true;
                                }
                            }
                            else if (isBeforeWarningFieldSep && allowSingleRowSeparatorChar &&
                                (posAkt > 0 || ichsrc == rowSeparator[0] || (rsLen > 1 && ichsrc == rowSeparator[1])))
                            {                                                       // einzelnes Zeichen des Zeilentrenners beendet Feld und Zeile
                                trenner = 1;
                                if (++posAkt >= trenner)
                                {
                                    eofReached = rowreached = true;
                                }
                            }
                            else
                            {
                                // An ordinary byte resets any partial separator match, so the next
                                // separator has to start over from its first byte.
                                fldQualifiedClose = posSave = posAkt = 0;           // Fortsetzung einer Trennzeichenfolge zurücksetzen
                                onlySpaces &= ichsrc == 0x20;
                            }
                            // With variable column count, the final data byte of the file closes
                            // the field even without a separator.
                            if (variableColumnCount && !rowreached &&
                                isnsrc + 1 >= dsLen && fldQualifier == 0)           // Dateiende ohne abschließenden Trenner
                            {
                                fldNormalClose = 1;
                            }
                            if (rowreached || fldNormalClose > 0 || fldQualifier > 0)
                            {                                                       // die aktuelle Datenkolonne beenden
                                // In fixed-width mode, bytes beyond the last configured column are
                                // consumed but stored nowhere.
                                if (expFormat == ExportFormat.Csv ||
                                    (expFormat == ExportFormat.FixColumnLen && ifld < fixColumnLengthList.Count))
                                {
                                    // Bytes from the field start to the current byte, minus
                                    // separator and skipped qualifier bytes. "abc;" from position
                                    // 0 ends at 3 with trenner 1, giving 3; quoted "x"; ends at 3
                                    // with 2 skipped qualifiers, giving 1. A fixed width of 5 ends
                                    // at 4 with trenner 0, giving 4 + 1 = 5. In fuzzy mode a, b,
                                    // CR, LF, X ends at 4 with 2 counted separator bytes, giving
                                    // 2.
                                    long fldLength = isnsrc - fldQualifier - dsibegin - (fldQualifiedClose > 0 ? fldQualifiedClose - fldNormalClose : trenner - 1) - skippedQualifiers;
                                                                                    // Größe der Daten abzüglich aller Trenn- und Qualifizierungszeichen
                                    if (fld == null)                                //  aber das Feld, das der Wert fassen soll, noch nicht ermittelt worden ist
                                    {
                                        // Fields closed without having seen a qualifier get their
                                        // metadata field only now.
                                        fld = GetNextVisibleField(expFormat, ref ifld, ref buildUpColumns);
                                    }
                                    // currentRow is null only while ReadCsv skips the header on
                                    // its first call, so those values are discarded.
                                    if (currentRow != null)
                                    {
                                        // Without a metadata field the value is stored under "Col"
                                        // plus the field index.
                                        string fldName = fld != null ? fld.FieldName : "Col" + ifld;
                                        if (fldLength > 0)
                                        {                                           // das Feld hat etwas Wertes
                                            // The buffer is rewound so the value is decoded from
                                            // its first byte.
                                            ms.Position = 0;
                                            object value;
                                            value = GetFieldFromEncodedBytes(fld, ms, (int)fldLength);
                                            currentRow.SetValueWithoutParents(fldName, null, value);
                                        }
                                        else if (qualifierCount > 0)
                                        {                                           // das Feld besteht nur aus Qualifiern
                                            // A field of only qualifiers, such as "", becomes an
                                            // empty string. A field with no bytes at all, such as
                                            // between two adjacent separators, becomes null.
                                            currentRow.SetValueWithoutParents(fldName, null, string.Empty);
                                        }
                                        else
                                        {
                                            currentRow.SetValueWithoutParents(fldName, null, null);
                                        }
                                    }
                                }
                                // In fuzzy mode the row ended on the first byte of the next line,
                                // which is pushed back in both the counter and the stream; this
                                // does not happen when the row ended with the file.
                                if (fuzzyQualifierAndSeparator && fldQualifiedClose > 0 && fldNormalClose <= 0)
                                {                                           // das zuletzt gelesene Zeichen gehört zur nächsten Zeile
                                    --isnsrc;
                                    dataSource.Position--;
                                }
                                // All per-field counters restart for the next field.
                                fldQualifiedClose = trenner =
                                    qualifierCount =
                                    skippedQualifiers =
                                    qualifierOpen =
                                    posSave =
                                    posAkt = 0;
                                // The next field begins after the current byte; after a push-back
                                // this is the pushed-back byte itself.
                                dsibegin = isnsrc + 1;                      // fange jetzt mit einem neuen Feld an
                                ms.SetLength(0);
                                fld = null;
                                // ifld counts fields within the row, including hidden ones skipped
                                // by GetNextVisibleField.
                                ifld++;                                     // es geht mit einem neuen Datenfeld weiter
                            }
                            if (fuzzyQualifierAndSeparator)
                            {
                                // In fuzzy mode a line of nothing but spaces is not returned as a
                                // row. The field counter and end flags are reset and parsing
                                // continues with the next line in the same call.
                                if (onlySpaces && (eofReached || fldNormalClose > 0 || fldQualifier > 0))
                                {                                           // leere Zeile: mit der nächsten Zeile von vorne beginnen
                                    ifld = 0;
                                    fldNormalClose = fldQualifier = 0;
                                    eofReached = false;
                                }
                            }
                        }
                        else
                        {
                            // Dropped qualifier bytes are counted so the field length excludes
                            // them.
                            skippedQualifiers++;                            // übersprungene Qualifier zählen
                        }
                    }
                    else
                    {                                                       //  eof reached
                        // ReadByte returned -1 before the expected length was reached; this counts
                        // as the end of the stream at the start of a row.
                        eofAtLineStart = eofReached = true;
                    }
                }
                // Bytes left in the buffer mean a field was begun but never closed. An example is
                // a last line a;b without a row separator when variable column count is off; this
                // fails the guard.
                Guard.ArgumentMatchesCondition(
                    (ms.Length == 0),
                    "unexpected data");                                     // es dürfen keine ungelesenen Daten übrig bleiben
            }
            if (buildUpColumns)                                             // die Felder wurden beim Lesen angelegt
            {
                // Columns created while reading get a select statement built with "Unknown" as the
                // name.
                selectionSource.BuildSelectStatement(DataAccess, "Unknown");
            }
            if (!eofAtLineStart && positionEntry != null && currentRow != null)
            {
                // Values from the table side's NewValueList are applied to every row actually
                // read. A value of compare type Add is added to an int already in the row, so 1
                // plus a read 41 gives 42; every other entry simply replaces the field's value.
                foreach (KeyValue fldsave in positionEntry.NewValueList.Entries)
                {
                    object newVal = fldsave.Value;
                    if (fldsave.CompareType == Torderel.Framework.Data.StatementManager.CompareType.Add)
                    {
                        KeyValue fldold = currentRow.Find(fldsave.Key, fldsave.Alias);
                        if (fldold != null && fldold.Value is int)
                        {
                            newVal = (int)(fldsave.Value) + (int)(fldold.Value);
                        }
                    }
                    currentRow.SetValueWithoutParents(fldsave.Key, null, newVal);
                }
            }
            // False only when no byte of a new row could be read.
            return !eofAtLineStart;
        }

        /// <summary>
        /// Liest ein Feld der angegebenen Länge aus einem Datastream und wandelt es in einen Feldwert um
        /// </summary>
        /// <param name="fld">Die Feldinformationen des Schema, bzw. null, wenn kein Schema verfügbar ist</param>
        /// <param name="dataSource">Der Stream mit den Felddaten</param>
        /// <param name="fldLength">Die Länge des Feldes in Bytes</param>
        /// <returns>der Feldwert gemäß dem angegebenen Schema</returns>
        protected virtual object GetFieldFromEncodedBytes(DnstMetadataSelectField fld, Stream dataSource, int fldLength)
        {
            // Reads up to fldLength bytes from the buffer's current position; if nothing could be
            // read, the value is null.
            byte[] fldByte = new byte[fldLength];
            int fldLengthRead = dataSource.Read(fldByte, 0, fldLength);
            if (fldLengthRead > 0)
            {
                return GetFieldFromEncodedBytes(fld, ref fldByte);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wandelt die gelesenen Bytes eines Feldes in einen Feldwert um
        /// </summary>
        /// <param name="fld">Die Feldinformationen des Schema, bzw. null, wenn kein Schema verfügbar ist</param>
        /// <param name="fldByte">die gelesenen Bytes des Feldes</param>
        /// <returns>der Feldwert gemäß dem angegebenen Schema</returns>
        protected virtual object GetFieldFromEncodedBytes(DnstMetadataSelectField fld, ref byte[] fldByte)
        {
            if (fldByte != null)
            {
                // Decoded with the same encoding that was used for the separators.
                return GetFieldFromString(fld,encode.GetString(fldByte));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wandelt den gelesenen Text eines Feldes in einen Feldwert um
        /// </summary>
        /// <param name="fld">Die Feldinformationen des Schema, bzw. null</param>
        /// <param name="fldStr">der gelesene Text</param>
        /// <returns>der Feldwert</returns>
        protected virtual object GetFieldFromString(DnstMetadataSelectField fld,string fldStr)
        {
            // Without metadata the text is parsed as a string with scale 0.
            return formatProvider.Parse(fldStr, fld != null ? fld.SystemType : typeof(String), fld != null ? fld.NumericScale : 0);
        }

        /// <summary>
        /// Liefert den Feldwert als String, bzw. den Feldnamen, wenn keine Quelle angegeben ist
        /// </summary>
        /// <param name="rd">Quelle mit Daten zum Export</param>
        /// <param name="ordinal">Spaltennummer in der Quelle</param>
        /// <param name="fld">Feld definition</param>
        /// <param name="expFormat">Export im Fixedlen Format?</param>
        /// <param name="fldLength">Wenn > 0 Vorgabe der Feldlänge</param>
        /// <returns></returns>
        protected virtual string GetFieldAsString(IDataReader rd, int ordinal, DnstMetadataSelectField fld, ExportFormat expFormat, int fldLength)
        {
            // Three outcomes: the field name for a header (rd null), null for a database null, and
            // otherwise the formatted value.
            string value = string.Empty;
            if (rd == null)
            {
                value = fld.FieldName;
            }
            else if (rd.IsDBNull(ordinal))
            {
                // A null string later becomes zero bytes without qualifiers, so a database null
                // leaves nothing between separators. An empty string, by contrast, is written as
                // two qualifiers when a qualifier is set.
                value = null;                                                       // null für keinen Columnstring in einer Zeile nach der Trennzeichen
            }
            else
            {
                object rawValue = null;
                Type fldType = rd.GetFieldType(ordinal);
                if (fldType == typeof(Byte[]))
                {
                    byte[] fldByteMax = null;
                    // A call with a null buffer returns the field's total length in ADO.NET, so
                    // the array can be sized before the second call copies the data.
                    long fldByteMaxlen = rd.GetBytes(ordinal, 0, fldByteMax, 0, 0);   // Datenlänge bestimmen
                    fldByteMax = new byte[fldByteMaxlen];
                    long fldByteReallen = rd.GetBytes(ordinal, 0, fldByteMax, 0, (int)fldByteMaxlen);
                    Object.Equals(fldByteMaxlen, fldByteReallen); //ASSERT felder stimmen überreinander
                    rawValue = fldByteMax;

                }
                else
                {
                    // Other types pass through the GetFieldValueVerified hook, which returns the
                    // value unchanged in this class.
                    rawValue = GetFieldValueVerified(fld, ordinal, rd.GetValue(ordinal), fldType);
                }
                // Formatted with an empty format string and the field's numeric scale.
                value = formatProvider.Format(string.Empty, rawValue, fld.NumericScale);
            }
            // Only with a positive width in fixed-width mode: MakeFieldFixLen receives '0' as fill
            // character for numeric fields and a space for all others.
            if (expFormat == ExportFormat.FixColumnLen && fldLength > 0)
            {
                value = HlpStreamAccess.MakeFieldFixLen(value, fld.IsNumeric ? '0' : ' ', fldLength);
            }
            return value;
        }

        /// <summary>
        /// bereinigt die Werte der Felder anhand der Vorgabe der Feld-Metadaten
        /// </summary>
        /// <param name="fld">Die Feldinformationen gemäß dem entsprechenden Schema</param>
        /// <param name="ordinal">Spaltennummer in der Quelle</param>
        /// <param name="column">der gelesene Wert</param>
        /// <param name="fldType">der DotNet-Datentyp in der Quelle</param>
        /// <returns>der bereinigte Feldwert</returns>
        protected virtual object GetFieldValueVerified(DnstMetadataSelectField fld, int ordinal, object column, Type fldType)
        {
            // Returns the value unchanged in this class.
            return column;
        }

        /// <summary>
        /// konvertiert ein Feld in eine Bytefolge, sofern das Feld sichtbar ist
        /// </summary>
        /// <param name="rd">Quelldaten als IDataReader</param>
        /// <param name="ordinal">Feld nummer im rd</param>
        /// <param name="expFormat">Das Exportformat</param>
        /// <param name="fld">Die Feldinformationen des Schema</param>
        /// <param name="fldByte">die resultierende Bytefolge</param>
        /// <returns>true, wenn das Feld sichtbar ist</returns>
        protected virtual bool GetVisibleFieldAsEncodedBytes(IDataReader rd, int ordinal, ExportFormat expFormat, DnstMetadataSelectField fld, ref byte[] fldByte)
        {
            // An invisible field leaves fldByte as passed in and returns false, so ExportRow
            // writes nothing for it.
            bool visible = IsVisibleField(expFormat, fld);
            if (visible)
            {
                GetFieldAsEncodedBytes(rd, ordinal, expFormat, fld, ref fldByte);
            }
            return visible;
        }

        /// <summary>
        /// konvertiert ein Feld aus dem IDataReader in eine Bytefolge
        /// </summary>
        /// <param name="rd">Quelldaten als IDataReader</param>
        /// <param name="ordinal">Feld nummer im rd</param>
        /// <param name="expFormat">Das Exportformat</param>
        /// <param name="fld">Die Feldinformationen des Schema</param>
        /// <param name="fldByte">die resultierende Bytefolge</param>
        protected virtual void GetFieldAsEncodedBytes(IDataReader rd, int ordinal, ExportFormat expFormat, DnstMetadataSelectField fld, ref byte[] fldByte)
        {
            // In fixed-width mode the configured width of the column is passed; otherwise 0, so
            // GetFieldAsString skips the fixed-width step and values keep their natural length.
            int fldLength = (expFormat == ExportFormat.FixColumnLen && fixColumnLengthList != null &&
                ordinal < fixColumnLengthList.Count) ? fixColumnLengthList[ordinal] : 0;
            string fldStr = GetFieldAsString(rd, ordinal, fld, expFormat, fldLength);
            GetFieldAsEncodedBytes(expFormat, fld, fldStr, ref fldByte);
        }

        /// <summary>
        /// konvertiert einen Feldtext in eine Bytefolge
        /// </summary>
        /// <param name="expFormat">Das Exportformat</param>
        /// <param name="fld">Die Feldinformationen des Schema</param>
        /// <param name="fldStr">der Feldtext, noch ohne txtQualifier</param>
        /// <param name="fldByte">die resultierende Bytefolge</param>
        protected virtual void GetFieldAsEncodedBytes(ExportFormat expFormat, DnstMetadataSelectField fld,string fldStr, ref byte[] fldByte)
        {
            // A null text gives an empty array. Any other text, even an empty one, is encoded and
            // then quoted unless the field is numeric.
            if (fldStr != null)
            {
                fldByte = encode.GetBytes(fldStr);
                GetFieldAsEncodedBytesWithTxtQualifier(fld.IsNumeric, ref fldByte);
            }
            else
            {
                fldByte = new byte[0];                                              // string.Empty bzw. DBNull.Value
            }
        }

        /// <summary>
        /// schließt die Felder in Textqualifier ein
        /// </summary>
        /// <param name="isNumeric">Bei numerischen Datentypen wird kein Textqualifier benutzt</param>
        /// <param name="fldByte">Bytefolge des Feldes</param>
        protected virtual void GetFieldAsEncodedBytesWithTxtQualifier(bool isNumeric, ref byte[] fldByte)
        {
            // Nothing changes when no qualifier is set or the field is numeric.
            if (txtQualifier != null && !isNumeric)
            {
                int txtQualifierInField = 0;
                int indexSrc;
                // A first pass counts qualifier bytes so the new array can be sized exactly: the
                // original length plus 2 plus one extra byte per inner qualifier.
                for (indexSrc = 0; indexSrc < fldByte.Length; indexSrc++)
                {
                    if (fldByte[indexSrc] == txtQualifier[0])
                    {                                                               //  finden wir einer
                        txtQualifierInField++;                                      // zählt mit
                    }
                }
                byte[] fldTemp = fldByte;
                // a"b (3 bytes, 1 qualifier) needs 3 + 2 + 1 = 6 bytes and becomes "a""b".
                // ImportRow turns this back into a"b through its odd and even qualifier count.
                fldByte = new byte[fldTemp.Length + (txtQualifier.Length * 2) + txtQualifierInField];
                // The counter is reused as write position into the new array.
                txtQualifierInField = 0;
                fldByte[txtQualifierInField++] = txtQualifier[0];                   // Anfangsqualifizierer setzen
                for (indexSrc = 0; indexSrc < fldTemp.Length; indexSrc++)
                {
                    fldByte[txtQualifierInField++] = fldTemp[indexSrc];             //  anhängen
                    if (fldTemp[indexSrc] == txtQualifier[0])
                    {                                                               //  finden wir einer
                        fldByte[txtQualifierInField++] = txtQualifier[0];           //  wird es doppelt, damit der Leser weiß, daß es nur Daten sind
                    }
                }
                fldByte[txtQualifierInField++] = txtQualifier[0];                   // Schlußqualifizierer setzen
            }
        }
        #endregion

        #region IDataReader Connection
        /// <summary>
        /// Den Feldwert aus der aktuell gelesenen Zeile holen
        /// </summary>
        /// <param name="fldName">Der Name des Feldes</param>
        /// <param name="fld">Die Feldinformationen aus den Metadaten, oder null</param>
        /// <returns></returns>
        protected virtual object GetCurrentFieldValue(string fldName,DnstMetadataSelectField fld)
        {
            // Missing entries, and null values in fields that may not be null, fall back to a
            // default. This is the field's DefaultValue, else false, an empty string, or 0 for int
            // and short; other types stay null. An empty cell in a non-nullable int column thus
            // reads as 0.
            KeyValue kv = currentRow[fldName];
            if (kv == null ||
                ((fld != null) && (kv.Value == null) && !fld.IsNullable))       // das Feld ist aber leer, es ist aber nicht nullable?
            {
                // With the name indexer no field is passed, so the definition is looked up by
                // name. This happens only when the entry is missing, since an existing entry with
                // no field passed skips the whole block.
                if (fld == null && selectionSource != null)
                {
                    fld = selectionSource.GetFieldByName(fldName, null);   // nach dem definierten Datentyp fragen
                }
                if (fld != null && !fld.IsNullable)
                {
                    if (fld.DefaultValue != null)
                    {
                        return fld.DefaultValue;                                // Defaultvorgabe des Feldes
                    }
                    if (fld.SystemType == typeof(bool))
                    {
                        return false;
                    }
                    if (fld.SystemType == typeof(string))
                    {
                        return string.Empty;                                    // damit das Feld nicht leer ist
                    }
                    if (fld.SystemType == typeof(int))
                    {
                        return (int)0; // damit das Feld einen gültigen Wert hat
                    }
                    if (fld.SystemType == typeof(short))
                    {
                        return (short)0;                                        // damit das Feld einen gültigen Wert hat
                    }
                }
            }
            // Everything else, including an existing entry when no field was given, is returned as
            // stored.
            if (kv == null || kv.Value == null)
            {
                return null;
            }
            else
            {
                return kv.Value;
            }
        }

        /// <summary>
        /// Den Feldwert aus der aktuell gelesenen Zeile holen
        /// </summary>
        /// <param name="i">Die Feldnummer in der Auswahl</param>
        /// <returns></returns>
        protected virtual object GetCurrentFieldValue(int i)
        {
            // i indexes the full FieldList, hidden fields and columns generated while reading
            // included.
            DnstMetadataSelectField fld = (DnstMetadataSelectField)selectionSource.FieldList[i];
            return GetCurrentFieldValue(fld.FieldName, fld);
        }
        #endregion
        #endregion
        #region IDataReader Members

        /// <summary>
        /// Empty: the stream and the current row are left as they are.
        /// </summary>
        void IDataReader.Close()
        {
            
        }

        int IDataReader.Depth
        {
            // Flat data, no nesting.
            get { return 0; }
        }

        DataTable IDataReader.GetSchemaTable()
        {
            // No schema table is provided; FieldCount, GetName and GetFieldType describe the
            // columns instead.
            return null;
        }

        bool IDataReader.IsClosed
        {
            // Always reports open.
            get { return false; }
        }

        bool IDataReader.NextResult()
        {
            // Only one result set.
            return false;
        }

        bool IDataReader.Read()
        {
            // Each call parses exactly one line into currentRow, with the format and stream chosen
            // in InitCsv.
            return ImportRow(exportFormat, dataStream);                                     // Quelldaten aus einer csv-Datei aus dem Zielstream einlesen
        }

        int IDataReader.RecordsAffected
        {
            // -1, as for a reader that changes no rows.
            get { return -1; }
        }

        #endregion

        #region IDataRecord Members

        int IDataRecord.FieldCount
        {
            // Counts all fields of the selection, including hidden ones and columns generated
            // while reading.
            get { return selectionSource.FieldList.Count; }
        }

        bool IDataRecord.GetBoolean(int i)
        {
            // These getters unbox, so the stored value must be exactly the requested type. An int
            // value read through GetInt64 throws InvalidCastException, and a null value throws
            // when cast to a value type.
            return (bool)GetCurrentFieldValue(i);
        }

        byte IDataRecord.GetByte(int i)
        {
            return (byte)GetCurrentFieldValue(i);
        }

        long IDataRecord.GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            // Not supported, like GetChars, GetData, GetDataTypeName and GetValues.
            throw new NotSupportedException();
        }

        char IDataRecord.GetChar(int i)
        {
            return (char)GetCurrentFieldValue(i);
        }

        long IDataRecord.GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            throw new NotSupportedException();
        }

        IDataReader IDataRecord.GetData(int i)
        {
            throw new NotSupportedException();
        }

        string IDataRecord.GetDataTypeName(int i)
        {
            throw new NotSupportedException();
        }

        DateTime IDataRecord.GetDateTime(int i)
        {
            return (DateTime)GetCurrentFieldValue(i);
        }

        decimal IDataRecord.GetDecimal(int i)
        {
            return (decimal)GetCurrentFieldValue(i);
        }

        double IDataRecord.GetDouble(int i)
        {
            return (double)GetCurrentFieldValue(i);
        }

        Type IDataRecord.GetFieldType(int i)
        {
            // The type comes from the field metadata; generated columns are created as varchar.
            return selectionSource.FieldList[i].SystemType;
        }

        float IDataRecord.GetFloat(int i)
        {
            return (float)GetCurrentFieldValue(i);
        }

        Guid IDataRecord.GetGuid(int i)
        {
            return (Guid)GetCurrentFieldValue(i);
        }

        short IDataRecord.GetInt16(int i)
        {
            return (short)GetCurrentFieldValue(i);
        }

        int IDataRecord.GetInt32(int i)
        {
            return (int)GetCurrentFieldValue(i);
        }

        long IDataRecord.GetInt64(int i)
        {
            return (long)GetCurrentFieldValue(i);
        }

        string IDataRecord.GetName(int i)
        {
            DnstMetadataSelectField fld = (DnstMetadataSelectField)selectionSource.FieldList[i];
            // For generated columns this is "Col" plus their index.
            return fld.FieldName;
        }

        int IDataRecord.GetOrdinal(string name)
        {
            // Linear, case-insensitive search over FieldList; an unknown name gives -1.
            int fldIndex = 0;
            foreach (DnstMetadataSelectField fld in selectionSource.FieldList)
            {
                if (fld.FieldName.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return fldIndex;
                }
                fldIndex++;
            }
            return -1;
        }

        string IDataRecord.GetString(int i)
        {
            // A plain cast: a null value gives null, a non-string value throws.
            return (string)GetCurrentFieldValue(i);
        }

        object IDataRecord.GetValue(int i)
        {
            // An empty field gives null rather than DBNull.Value.
            return GetCurrentFieldValue(i);
        }

        int IDataRecord.GetValues(object[] values)
        {
            throw new NotSupportedException();
        }

        bool IDataRecord.IsDBNull(int i)
        {
            // Non-nullable fields with a default never report null here.
            return GetCurrentFieldValue(i) == null;
        }

        object IDataRecord.this[string name]
        {
            // By name no metadata field is passed, so GetCurrentFieldValue looks it up itself.
            get { return GetCurrentFieldValue(name, null); }
        }

        object IDataRecord.this[int i]
        {
            get { return GetCurrentFieldValue(i); }
        }

        #endregion
    }
}
