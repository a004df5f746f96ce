/*
 * Describes how one table is selected for export and import, with its settings read from XML
 * attributes. Unset options fall back to a parent DnstMetadataSelectionList where one is attached.
 * Create must run before the select statement and field-based helpers are used: it fills the field
 * list from table metadata, an open reader or INFORMATION_SCHEMA.COLUMNS, sets the data-shape
 * flags and builds CurrentDbSelection with its sort order. The AddToWhere overloads then merge
 * runtime filter values with the configured Where entries into conditions on that table. Parsed
 * forms of the Where, SuppressedColumns and Existence attributes are cached on first access, so
 * they must be set before those members are first read.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata 
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

    /// <summary>
    /// One table selection as held in the configuration XML. Public string properties carry the raw
    /// attribute text, and internal XmlIgnore properties expose parsed values with defaults or
    /// inherited values.
    /// </summary>
    [Serializable]
    public class DnstMetadataSelection
    {
        #region fields
        /// <summary>
        /// Not serialized; filled only by ReadMetadata or ReadDatabaseSchema. BuildSelectStatement
        /// relies on its order, because its own field list is built index for index alongside it.
        /// </summary>
        private List<DnstMetadataSelectField> fieldList = new List<DnstMetadataSelectField>();
        /// <summary>
        /// These option fields are nullable so that "not given in XML" differs from an explicit
        /// value. Category and UseMetaWhereClause use null to fall back to Parent, and the others
        /// use null to fall back to a fixed default.
        /// </summary>
        private IgnoreErrorsType? ignoreErrors = null;
        private DataCategory? category = null;
        private DataType? dataType = null;
        private bool? useMetaWhereClause = null;
        private OverwriteRowsType? overwriteRows = null;
        private bool? individualVersioning = null;
        private bool? correctGueltigkeitOnImport = null;
        private bool? correctRzUebernahme = null;
        private bool? correctImport = null;
        #endregion

        #region private member
        /// <summary>
        /// Table metadata from the metadata service, set only by ReadMetadata. While it is null,
        /// names, FileId and the sort order come from the plain configured values instead.
        /// </summary>
        private ITableData tableData;
        /// <summary>
        /// Text of the first ImportWith entry, or the whole ImportWith text when it holds no comma.
        /// The ImportWithXml setter only assigns it; an empty or null value leaves the previous
        /// state unchanged.
        /// </summary>
        private string importWithSTP = null;
        /// <summary>
        /// Second ImportWith entry, kept whole, so that ImportWithXml can rebuild its key and value
        /// text.
        /// </summary>
        private KeyValue importWithTMP = null;
        /// <summary>
        /// Parsed Move attribute. Value holds the integer from the entry key and Value2 holds the
        /// entry's integer value; Moved and MovedKey read them.
        /// </summary>
        private KeyValue moved = null;
        /// <summary>
        /// Cache for Existence, built on first read and never rebuilt, so later changes to
        /// ExistenceXml are not seen.
        /// </summary>
        private DnstMetadataExistence existenceCheck = null;
        /// <summary>
        /// Cache for the parsed SuppressedColumns list. It stays null when the attribute is null,
        /// so that each check falls back to Parent.
        /// </summary>
        private KeyValueList suppressedColumnList = null;
        /// <summary>
        /// Cache for the parsed local Where list. It stays null when the attribute is null, so that
        /// WhereClause falls back to Parent.
        /// </summary>
        private KeyValueList whereClause = null;
        #endregion


        #region public members
        [XmlAttribute]
        public string TableName { get; set; }
        [XmlAttribute]
        public string AliasName { get; set; }
        [XmlAttribute]
        public int Satzart { get; set; }
        /// <summary>
        /// Enum.Parse with this overload is case-sensitive and throws on an unknown name. An empty
        /// or null attribute clears the value, so Category falls back to Parent and then to
        /// SaveData.
        /// </summary>
        [XmlAttribute("Category")]
        public string CategoryXml
        {
            get
            {
                if (!this.category.HasValue)
                    return null;
                return this.category.ToString();
            }
            set
            {
                this.category = string.IsNullOrEmpty(value) ? (DataCategory?)null : (DataCategory)Enum.Parse(typeof(DataCategory), value);
            }
        }
        [XmlAttribute("Existence")]
        public string ExistenceXml { get; set; }
        [XmlAttribute("DataType")]
        public string DataTypeXml
        {
            get
            {
                if (!this.dataType.HasValue)
                    return null;
                return this.dataType.ToString();
            }
            set
            {
                this.dataType = string.IsNullOrEmpty(value) ? (DataType?)null : (DataType)Enum.Parse(typeof(DataType), value);
            }
        }
        [XmlAttribute("Compression")]
        public string CompressionXml { get; set; }
        [XmlAttribute("Where")]
        public string WhereClauseXml { get; set; }
        [XmlAttribute("SuppressedColumns")]
        public string SuppressedColumnsXml { get; set; }
        [XmlAttribute("VerifyColumns")]
        public string VerifyColumnsXml { get; set; }
        [XmlAttribute]
        public string LocalizeColumns { get; set; }
        [XmlAttribute("DataProvider")]
        public string DataProviderXml { get; set; }
        [XmlAttribute]
        public string Supported { get; set; }
        [XmlAttribute]
        public string ComponentId { get; set; }
        /// <summary>
        /// Round-trips the ImportWith attribute between its text and the two private parts. The
        /// getter joins the parts back together; the setter splits the text only when it contains a
        /// comma.
        /// </summary>
        [XmlAttribute("ImportWith")]
        public string ImportWithXml
        {
            get
            {
                string importWith = null;
                if (!string.IsNullOrEmpty(this.importWithSTP))
                {
                    importWith = this.importWithSTP;
                }
                if (this.importWithTMP != null)
                {
                    if (!string.IsNullOrEmpty(this.importWithTMP.Key))
                    {
                        // The leading comma is always written, even without a procedure part. For
                        // example, importWithSTP "x.p_Imp" with key "Tmp" and value "A" gives
                        // "x.p_Imp,Tmp:A", and with no importWithSTP it gives ",Tmp:A".
                        importWith = (importWith ?? string.Empty) + "," + this.importWithTMP.Key;
                        if (!string.IsNullOrEmpty(this.importWithTMP.GetString()))
                        {
                            importWith = importWith + ":" + this.importWithTMP.GetString();
                        }
                    }
                }
                return importWith;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.IndexOf(",") >= 0)
                    {
                        // The split is delegated to DnstMetadataHlp. Only the position of each
                        // entry matters below: index 0 and index 1.
                        KeyValueList keyValueList = DnstMetadataHlp.SplitKeyAliasValueList(value);
                        int entryIndex = 0;
                        foreach (KeyValue current in keyValueList.Entries)
                        {
                            // The first entry counts as the procedure name only if its key
                            // contains ".p_", compared case-insensitively. Otherwise it is
                            // skipped, and the second entry still becomes importWithTMP. Entries
                            // after the second are ignored.
                            if (entryIndex == 0 && !string.IsNullOrEmpty(current.Key) && current.Key.IndexOf(".p_", StringComparison.CurrentCultureIgnoreCase) >= 0)
                            {
                                this.importWithSTP = current.Key;
                            }
                            else
                            {
                                if (entryIndex == 1)
                                {
                                    this.importWithTMP = current;
                                }
                            }
                            entryIndex++;
                        }
                    }
                    else
                    {
                        // Without a comma the whole text is taken as the procedure name, with no
                        // ".p_" check.
                        this.importWithSTP = value;
                    }
                }
            }
        }
        [XmlAttribute("ImportCheck")]
        public string ImportCheckXml { get; set; }
        [XmlAttribute("Renumber")]
        public string RenumberColumn { get; set; }
        [XmlAttribute("Ignore")]
        public string IgnoreErrorsXml
        {
            get
            {
                if (!this.ignoreErrors.HasValue)
                    return null;
                return this.ignoreErrors.ToString();
            }
            set
            {
                this.ignoreErrors = string.IsNullOrEmpty(value) ? (IgnoreErrorsType?)null : (IgnoreErrorsType)Enum.Parse(typeof(IgnoreErrorsType), value);
            }
        }

        [XmlAttribute("Overwrite")]
        public string OverwriteRowsXml
        {
            get
            {
                if (!this.overwriteRows.HasValue)
                    return null;
                return this.overwriteRows.ToString();
            }
            set
            {
                this.overwriteRows = string.IsNullOrEmpty(value) ? (OverwriteRowsType?)null : (OverwriteRowsType)Enum.Parse(typeof(OverwriteRowsType), value);
            }
        }

        /// <summary>
        /// The getter writes nothing for false, so a false value is not serialized back.
        /// </summary>
        [XmlAttribute("UseMetaWhere")]
        public string UseMetaWhereClauseXml
        {
            get
            {
                if (!this.useMetaWhereClause.HasValue || !this.useMetaWhereClause.Value)
                    return null;
                return this.useMetaWhereClause.ToString();
            }
            set
            {
                // Any non-empty text other than "true" (case-insensitive) stores false rather than
                // null. Once this setter has run, UseMetaWhereClause no longer inherits from
                // Parent, even for an empty attribute.
                this.useMetaWhereClause = string.IsNullOrEmpty(value) || string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) != 0 ? false : true;
            }
        }

        /// <summary>
        /// Same round-trip pattern as UseMetaWhere: only "true" gives true, and false is written
        /// back as a missing attribute. The same holds for the three Correct… attributes below.
        /// </summary>
        [XmlAttribute("IndividualVersioning")]
        public string IndividualVersioningXml
        {
            get
            {
                if (!this.individualVersioning.HasValue || !this.individualVersioning.Value)
                    return null;
                return this.individualVersioning.ToString();
            }
            set
            {
                this.individualVersioning = string.IsNullOrEmpty(value) || string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) != 0 ? false : true;
            }
        }

        [XmlAttribute("CorrectGueltigkeitOnImport")]
        public string CorrectGueltigkeitOnImportXml
        {
            get
            {
                if (!this.correctGueltigkeitOnImport.HasValue || !this.correctGueltigkeitOnImport.Value)
                    return null;
                return this.correctGueltigkeitOnImport.ToString();
            }
            set
            {
                this.correctGueltigkeitOnImport = string.IsNullOrEmpty(value) || string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) != 0 ? false : true;
            }
        }

        [XmlAttribute("CorrectRzUebernahme")]
        public string CorrectRzUebernahmeXml
        {
            get
            {
                if (!this.correctRzUebernahme.HasValue || !this.correctRzUebernahme.Value)
                    return null;
                return this.correctRzUebernahme.ToString();
            }
            set
            {
                this.correctRzUebernahme = string.IsNullOrEmpty(value) || string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) != 0 ? false : true;
            }
        }

        [XmlAttribute("CorrectImport")]
        public string CorrectImportXml
        {
            get
            {
                if (!this.correctImport.HasValue || !this.correctImport.Value)
                    return null;
                return this.correctImport.ToString();
            }
            set
            {
                this.correctImport = string.IsNullOrEmpty(value) || string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) != 0 ? false : true;
            }
        }

        /// <summary>
        /// Round-trips the Move attribute through the moved KeyValue. The getter returns null when
        /// nothing was parsed.
        /// </summary>
        [XmlAttribute("Move")]
        public string MovedXml
        {
            get
            {
                string movedText = null;
                if (moved != null && moved.Value != null)
                {
                    movedText = moved.GetString();
                }
                if (moved != null && moved.Value2 != null)
                {
                    // Appends Value2 after a colon. With only Value2 set the text starts with ":",
                    // because movedText is null there.
                    movedText = movedText + ":" + ((int)moved.Value2).ToString();
                }
                return movedText;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    KeyValueList keyValueList = DnstMetadataHlp.SplitKeyAliasValueList(value);
                    // Each entry replaces moved, so with several entries only the last one
                    // remains.
                    foreach (KeyValue current in keyValueList.Entries)
                    {
                        this.moved = new KeyValue();
                        // Key keeps the whole attribute text, while Value comes from int.Parse of
                        // the entry key, which throws FormatException for a non-numeric key.
                        this.moved.Key = value;
                        this.moved.Value = int.Parse(current.Key);
                        this.moved.Value2 = current.GetInt32();
                    }
                }
            }
        }

        [XmlAttribute("CompleteWith")]
        public string SendCompleteWith
        {
            get;
            set;
        }
        [XmlIgnore]
        internal DnstMetadataSelectionList Parent
        {
            get;
            set;
        }
        /// <summary>
        /// The configured filter for this table: the local Where list if the attribute was given,
        /// including an explicitly empty one, otherwise the parent's list, otherwise null.
        /// </summary>
        [XmlIgnore]
        internal KeyValueList WhereClause
        {
            get
            {
                KeyValueList localWhereClause = this.WhereClauseLocal;
                KeyValueList result;
                if (localWhereClause != null)
                {
                    result = localWhereClause;
                }
                else
                {
                    if (this.Parent == null)
                    {
                        result = null;
                    }
                    else
                    {
                        result = this.Parent.WhereClause;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Parses WhereClauseXml once and caches the result. A null attribute is not cached and
        /// yields null, which lets WhereClause inherit.
        /// </summary>
        [XmlIgnore]
        internal KeyValueList WhereClauseLocal
        {
            get
            {
                if (this.whereClause == null)
                {
                    if (!string.IsNullOrEmpty(this.WhereClauseXml))
                    {
                        this.whereClause = DnstMetadataHlp.SplitWhereClause(this.WhereClauseXml);
                    }
                    else
                    {
                        // An explicitly empty Where gives an empty list, not null, so it blocks
                        // inheritance from Parent.
                        if (this.EmptyLocalWhereClause)
                        {
                            this.whereClause = new KeyValueList();
                        }
                    }
                }
                return this.whereClause;
            }
        }

        /// <summary>
        /// True only for Where="" and false for a missing attribute. The private AddToWhere turns
        /// this case into an always-true condition.
        /// </summary>
        [XmlIgnore]
        internal bool EmptyLocalWhereClause
        {
            get
            {
                return this.WhereClauseXml == string.Empty;
            }
        }
        /// <summary>
        /// Own attribute if it is non-empty, otherwise the parent's value, otherwise the own value,
        /// which may be null or empty.
        /// </summary>
        [XmlIgnore]
        public string VerifyColumns
        {
            get
            {
                string result;
                if (string.IsNullOrEmpty(this.VerifyColumnsXml) && this.Parent != null)
                {
                    result = this.Parent.VerifyColumns;
                }
                else
                {
                    result = this.VerifyColumnsXml;
                }
                return result;
            }
        }

        /// <summary>
        /// Taken only from Parent. It is null when the selection stands alone; VerwaltTyp below
        /// likewise gives 0.
        /// </summary>
        [XmlIgnore]
        internal string SubDir
        {
            get
            {
                string result;
                if (null == this.Parent)
                {
                    result = null;
                }
                else
                {
                    result = this.Parent.SubDir;
                }
                return result;
            }
        }

        [XmlIgnore]
        internal int VerwaltTyp
        {
            get
            {
                int result;
                if (null == this.Parent)
                {
                    result = 0;
                }
                else
                {
                    result = this.Parent.VerwaltTyp;
                }
                return result;
            }
        }
        /// <summary>
        /// Resolution order: own attribute, then Parent.Category, then DataCategory.SaveData.
        /// </summary>
        [XmlIgnore]
        internal DataCategory Category
        {
            get
            {
                DataCategory result;
                if (!this.category.HasValue)
                {
                    if (this.Parent == null)
                    {
                        result = DataCategory.SaveData;
                    }
                    else
                    {
                        result = this.Parent.Category;
                    }
                }
                else
                {
                    result = this.category.GetValueOrDefault();
                }
                return result;
            }
        }

        /// <summary>
        /// Not inherited from Parent. An unset DataType means Database, which is the only type for
        /// which Create reads metadata.
        /// </summary>
        [XmlIgnore]
        internal DataType DataType
        {
            get
            {
                return this.dataType ?? DataType.Database;
            }
        }

        /// <summary>
        /// Not inherited. It defaults to IgnoreErrorsType.None, and the setter always stores a
        /// value, so the Ignore attribute is then written out.
        /// </summary>
        [XmlIgnore]
        internal IgnoreErrorsType IgnoreErrors
        {
            get
            {
                return this.ignoreErrors ?? IgnoreErrorsType.None;
            }
            set
            {
                this.ignoreErrors = new IgnoreErrorsType?(value);
            }
        }

        [XmlIgnore]
        internal string ImportWithSTP
        {
            get
            {
                return this.importWithSTP;
            }
        }

        [XmlIgnore]
        internal KeyValue ImportWithTMP
        {
            get
            {
                return this.importWithTMP;
            }
        }

        /// <summary>
        /// Returns ImportCheck as a procedure name only when ".p_" occurs after its first
        /// character. Otherwise it returns null.
        /// </summary>
        [XmlIgnore]
        internal string ImportWithCheckSTP
        {
            get
            {
                string result;
                if (!string.IsNullOrEmpty(this.ImportCheckXml) && this.ImportCheckXml.IndexOf(".p_", StringComparison.CurrentCultureIgnoreCase) > 0)
                {
                    result = this.ImportCheckXml;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }

        /// <summary>
        /// True when an ImportCheck value is present but is not a procedure name, i.e. when
        /// ImportWithCheckSTP is null.
        /// </summary>
        [XmlIgnore]
        internal bool ImportCheck
        {
            get
            {
                return !string.IsNullOrEmpty(this.ImportCheckXml) && string.IsNullOrEmpty(this.ImportWithCheckSTP);
            }
        }
        /// <summary>
        /// Own value if the attribute was ever set, else Parent.UseMetaWhereClause, else false. It
        /// decides in the private AddToWhere whether configured values override runtime values.
        /// </summary>
        [XmlIgnore]
        internal bool UseMetaWhereClause
        {
            get
            {
                bool result;
                if (!this.useMetaWhereClause.HasValue)
                {
                    if (this.Parent == null)
                    {
                        result = false;
                    }
                    else
                    {
                        result = this.Parent.UseMetaWhereClause;
                    }
                }
                else
                {
                    result = this.useMetaWhereClause.GetValueOrDefault();
                }
                return result;
            }
        }
        /// <summary>
        /// This and OverwriteDuplicateKeys test the same nullable enum, so at most one of them is
        /// true, and both are false when Overwrite is absent.
        /// </summary>
        [XmlIgnore]
        internal bool DontOverwriteValidRows
        {
            get
            {
                return this.overwriteRows.HasValue && this.overwriteRows.Value == OverwriteRowsType.OnlyDeletedRows;
            }
        }

        [XmlIgnore]
        internal bool OverwriteDuplicateKeys
        {
            get
            {
                return this.overwriteRows.HasValue && this.overwriteRows.Value == OverwriteRowsType.DuplicateKey;
            }
        }

        /// <summary>
        /// Not inherited; an unset value counts as false. The three Correct… properties below
        /// follow the same rule.
        /// </summary>
        [XmlIgnore]
        internal bool IndividualVersioning
        {
            get
            {
                return this.individualVersioning.HasValue && this.individualVersioning.GetValueOrDefault();
            }
        }
        [XmlIgnore]
        internal bool CorrectGueltigkeitOnImport
        {
            get
            {
                bool result;
                if (this.correctGueltigkeitOnImport.HasValue)
                {
                    result = this.correctGueltigkeitOnImport.GetValueOrDefault();
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }
        [XmlIgnore]
        internal bool CorrectRzUebernahme
        {
            get
            {
                bool result;
                if (this.correctRzUebernahme.HasValue)
                {
                    result = this.correctRzUebernahme.GetValueOrDefault();
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }
        [XmlIgnore]
        internal bool CorrectImport
        {
            get
            {
                bool result;
                if (this.correctImport.HasValue)
                {
                    result = this.correctImport.GetValueOrDefault();
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }

        /// <summary>
        /// The integer held by moved, or -1 when there is no Move setting or no integer is
        /// available.
        /// </summary>
        [XmlIgnore]
        internal int Moved
        {
            get
            {
                int result;
                if (null == this.moved)
                {
                    result = -1;
                }
                else
                {
                    int? movedValue = this.moved.GetInt32();
                    if (!movedValue.HasValue)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = movedValue.GetValueOrDefault();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Value2 of the Move entry when it is present and zero or greater. A negative or missing
        /// value gives null.
        /// </summary>
        [XmlIgnore]
        internal int? MovedKey
        {
            get
            {
                int? result;
                if (this.moved == null || this.moved.Value2 == null || (int)this.moved.Value2 < 0)
                {
                    result = null;
                }
                else
                {
                    result = (int?)this.moved.Value2;
                }
                return result;
            }
        }

        /// <summary>
        /// Built lazily from the own Existence attribute or, if that is empty, the parent's. The
        /// key must name an ExistenceCheck member. The optional alias, value and second value set
        /// TableName, FieldName and VerwaltTyp.
        /// </summary>
        [XmlIgnore]
        internal DnstMetadataExistence Existence
        {
            get
            {
                if (this.existenceCheck == null)
                {
                    string existenceText = (string.IsNullOrEmpty(this.ExistenceXml) && null != this.Parent) ? this.Parent.ExistenceXml : this.ExistenceXml;
                    if (!string.IsNullOrEmpty(existenceText))
                    {
                        KeyValue existenceEntry = DnstMetadataHlp.SplitKeyValue(existenceText, false);
                        this.existenceCheck = new DnstMetadataExistence((ExistenceCheck)DnstMetadataHlp.EnumParse(typeof(ExistenceCheck), existenceEntry.Key));
                        if (!string.IsNullOrEmpty(existenceEntry.Alias))
                        {
                            this.existenceCheck.TableName = existenceEntry.Alias;
                        }
                        if (existenceEntry.Value != null)
                        {
                            this.existenceCheck.FieldName = existenceEntry.Value.ToString();
                        }
                        if (existenceEntry.Value2 != null)
                        {
                            // int.Parse throws FormatException if the second value is not an
                            // integer.
                            this.existenceCheck.VerwaltTyp = int.Parse(existenceEntry.Value2.ToString());
                        }
                    }
                    else
                    {
                        // Without any Existence text the check defaults to
                        // ExistenceCheck.ResultSet, and that default is cached too.
                        this.existenceCheck = new DnstMetadataExistence(ExistenceCheck.ResultSet);
                    }
                }
                return this.existenceCheck;
            }
        }

        /// <summary>
        /// True only when a parent exists and its ExportEnclosedTransactions text is non-empty.
        /// </summary>
        [XmlIgnore]
        internal bool OnlyExportEnclosedTransactions
        {
            get
            {
                return null != this.Parent && !string.IsNullOrEmpty(this.Parent.ExportEnclosedTransactions);
            }
        }

        /// <summary>
        /// Uses the full name from metadata after ReadMetadata found it, otherwise the configured
        /// TableName, which may be null before Create.
        /// </summary>
        [XmlIgnore]
        internal string TableNameWithSchema
        {
            get
            {
                string result;
                if (this.tableData == null)
                {
                    result = this.TableName;
                }
                else
                {
                    result = this.tableData.FullTableName;
                }
                return result;
            }
        }
        /// <summary>
        /// 0 when no table metadata was loaded.
        /// </summary>
        [XmlIgnore]
        internal int FileId
        {
            get
            {
                int result;
                if (null == this.tableData)
                {
                    result = 0;
                }
                else
                {
                    result = this.tableData.FileId;
                }
                return result;
            }
        }
        /// <summary>
        /// Fixed value, independent of table or configuration.
        /// </summary>
        [XmlIgnore]
        internal int Datenversion
        {
            get
            {
                return 100;
            }
        }
        [XmlIgnore]
        internal int KeyNr { get; private set; }
        /// <summary>
        /// Set at the end of ReadMetadata from the field types; they stay false until Create has
        /// run for a Database selection.
        /// </summary>
        [XmlIgnore]
        internal bool IsVersionizedData { get; private set; }
        [XmlIgnore]
        internal bool IsDataWithGueltigkeit { get; private set; }
        [XmlIgnore]
        internal bool IsDataWithWJ { get; private set; }
        [XmlIgnore]
        internal bool IsDataWithStapelidentifikator { get; private set; }
        [XmlIgnore]
        internal bool IsDataWithKostSystem { get; private set; }
        /// <summary>
        /// Exposes the live list, not a copy, so callers adding or removing entries change the
        /// columns that BuildSelectStatement uses.
        /// </summary>
        [XmlIgnore]
        internal List<DnstMetadataSelectField> FieldList
        {
            get
            {
                return this.fieldList;
            }
        }
        /// <summary>
        /// Same list instance as FieldList.
        /// </summary>
        [XmlIgnore]
        internal List<DnstMetadataSelectField> CurrentSelectFields
        {
            get
            {
                return this.fieldList;
            }
        }
        /// <summary>
        /// Replaced by every BuildSelectStatement call. It stays null for non-Database selections,
        /// because Create then skips the build.
        /// </summary>
        [XmlIgnore]
        internal ISelectStatement CurrentDbSelection { get; private set; }


        #endregion

        #region public functions
        public DnstMetadataSelection()
        {
        }

        /// <summary>
        /// Falls back from TableName to AliasName to the type name, so it never returns null.
        /// </summary>
        public override string ToString()
        {
            return this.TableName ?? this.AliasName ?? base.ToString();
        }
        #endregion

        #region internal functions
        /// <summary>
        /// Null or empty text gives Compression.None; other text is parsed by
        /// DnstMetadataHlp.EnumParse into a Compression member.
        /// </summary>
        internal static Compression GetCompression(string compressionName)
        {
            Compression? compression = string.IsNullOrEmpty(compressionName) ? null : (Compression?)DnstMetadataHlp.EnumParse(typeof(Compression), compressionName);
            Compression result;
            if (!compression.HasValue)
            {
                result = Compression.None;
            }
            else
            {
                result = compression.Value;
            }
            return result;
        }

        internal Compression GetCompression()
        {
            return DnstMetadataSelection.GetCompression(this.CompressionXml);
        }
        internal Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm? GetCompressionPrg()
        {
            return DnstMetadataSelection.GetCompressionPrg(this.GetCompression());
        }

        /// <summary>
        /// Maps RZ, CC and GZ to their compression program. Every other Compression value, None
        /// included, gives null, which callers can read as "no compression program".
        /// </summary>
        internal static Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm? GetCompressionPrg(Compression currentCompression)
        {
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm? result;
            if (currentCompression == Compression.RZ)
            {
                result = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm?(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm.CompressWithRzCompression);
            }
            else
            {
                if (currentCompression == Compression.CC)
                {
                    result = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm?(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm.CompressWithCCCompression);
                }
                else
                {
                    if (currentCompression == Compression.GZ)
                    {
                        result = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm?(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm.CompressWithGZip);
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// False for a null list or an empty name; otherwise true when the list has an entry found
        /// by that name.
        /// </summary>
        internal static bool IsSuppressedColumn(KeyValueList suppressedColumnList, string fldName)
        {
            return null != suppressedColumnList && !string.IsNullOrEmpty(fldName) && null != suppressedColumnList.Find(fldName);
        }

        /// <summary>
        /// With no Supported text, or a missing provider or method name, every method counts as
        /// supported. Otherwise only a matching entry grants support.
        /// </summary>
        internal bool IsSupportedMethod(string dpName, string dpMethod)
        {
            bool result = true;
            if (!string.IsNullOrEmpty(dpName) && !string.IsNullOrEmpty(dpMethod) && !string.IsNullOrEmpty(this.Supported))
            {
                result = false;
                KeyValueList keyValueList = DnstMetadataHlp.SplitKeyValueList(this.Supported, false);
                foreach (KeyValue current in keyValueList.Entries)
                {
                    if (!result && !string.IsNullOrEmpty(current.Key))
                    {
                        // An entry without alias matches the method name alone. An entry with
                        // alias must match the provider in its key and the method in its alias.
                        // For example, an entry with key "A" and alias "Read" allows only provider
                        // "A" with method "Read". Both comparisons ignore case.
                        if ((string.IsNullOrEmpty(current.Alias) && dpMethod.Equals(current.Key, StringComparison.OrdinalIgnoreCase)) || (!string.IsNullOrEmpty(current.Alias) && dpName.Equals(current.Key, StringComparison.OrdinalIgnoreCase) && dpMethod.Equals(current.Alias, StringComparison.OrdinalIgnoreCase)))
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Parses SuppressedColumnsXml lazily. If the attribute is null, nothing is cached and the
        /// parent's suppressed list is asked on every call.
        /// </summary>
        internal bool IsSuppressedColumn(string fldName)
        {
            if (this.suppressedColumnList == null)
            {
                if (!string.IsNullOrEmpty(this.SuppressedColumnsXml))
                {
                    this.suppressedColumnList = DnstMetadataHlp.SplitKeyAliasValueList(this.SuppressedColumnsXml);
                }
                else
                {
                    // An explicit empty attribute caches an empty list, which suppresses nothing
                    // and also blocks the parent's list.
                    if (this.SuppressedColumnsXml == string.Empty)
                    {
                        this.suppressedColumnList = new KeyValueList();
                    }
                }
            }
            return DnstMetadataSelection.IsSuppressedColumn(this.suppressedColumnList ?? ((this.Parent != null) ? this.Parent.SuppressedColumns : null), fldName);
        }
        /// <summary>
        /// Defaults AliasName to the selection name, then reads metadata and builds the select
        /// statement only for DataType.Database. Other data types return true without touching the
        /// field list.
        /// </summary>
        internal bool Create(DatabaseAccess dataAccess, DatabaseInfo dbInfo, string selectionName, IExtendedMappedDataObjectList moList, IDataReader curTable)
        {
            bool result = true;
            if (string.IsNullOrEmpty(this.AliasName))
            {
                this.AliasName = selectionName;
            }
            if (this.DataType == DataType.Database)
            {
                // Because AliasName was just defaulted, the name passed on is selectionName when
                // given, else the existing alias, else TableName. The select is built even when
                // ReadMetadata returns false.
                result = this.ReadMetadata(dataAccess, dbInfo, selectionName ?? this.AliasName ?? this.TableName, moList, curTable);
                this.BuildSelectStatement(dataAccess, this.AliasName);
            }
            return result;
        }

        /// <summary>
        /// Convenience overload that applies all configured Where entries, not only the MdtId/WJ
        /// ones.
        /// </summary>
        internal void AddToWhere(DatabaseAccess dataAccess, IDataSource dataSource, IConditionCollection whereCondition, KeyValueList whereList)
        {
            this.AddToWhere(dataAccess, dataSource, whereCondition, whereList, false);
        }

        /// <summary>
        /// Walks the configured Where entries including the parent's, maps each entry to a column
        /// of this table, and pairs it with the runtime value from whereList. The private
        /// AddToWhere then writes the condition. Nothing happens without a Where list or a table in
        /// dataSource.
        /// </summary>
        internal void AddToWhere(DatabaseAccess dataAccess, IDataSource dataSource, IConditionCollection whereCondition, KeyValueList whereList, bool onlyBMJ)
        {
            ITable tableSource = DnstMetadataSelection.GetTableSource(dataSource);
            if (null != this.WhereClause && null != tableSource)
            {
                foreach (KeyValue current in this.WhereClause.EntriesWithParents)
                {
                    string columnName = null;
                    // The entry key is used as the column if it is a known field; otherwise the
                    // alias is tried. Entries matching neither are skipped.
                    if (this.IsValidField(current.Key))
                    {
                        columnName = current.Key;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(current.Alias) && this.IsValidField(current.Alias))
                        {
                            columnName = current.Alias;
                        }
                    }
                    if (!string.IsNullOrEmpty(columnName))
                    {
                        // With onlyBMJ only the columns MdtId, WJ and WjId (case-insensitive) are
                        // filtered, so a caller can restrict the result to those columns alone.
                        if (!onlyBMJ || columnName.Equals("MdtId", StringComparison.OrdinalIgnoreCase) || columnName.Equals("WJ", StringComparison.OrdinalIgnoreCase) || columnName.Equals("WjId", StringComparison.OrdinalIgnoreCase))
                        {
                            KeyValue keyValue = null;
                            // The runtime value is looked up first by the alias alone, then by key
                            // plus alias. keyValue may remain null, in which case only the
                            // configured entry is applied.
                            if (!string.IsNullOrEmpty(current.Alias))
                            {
                                keyValue = whereList.Find(current.Alias, null);
                            }
                            if (null == keyValue)
                            {
                                keyValue = whereList.Find(current.Key, current.Alias);
                            }
                            this.AddToWhere(dataAccess, whereCondition, tableSource, columnName, keyValue, current);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds conditions to an existing statement for every selected field that has a runtime
        /// value in whereList. The configured Where entries are not consulted here, because entry2
        /// is passed as null.
        /// </summary>
        internal void AddToWhere(DatabaseAccess dataAccess, ISelectStatement sel, KeyValueList whereList)
        {
            if (null != sel && null != whereList)
            {
                ITable tableSource = DnstMetadataSelection.GetTableSource(sel.From);
                foreach (DnstMetadataSelectField current in this.FieldList)
                {
                    KeyValue keyValue = whereList.Find(current.FieldName, current.FieldAlias);
                    if (null != keyValue)
                    {
                        IField fieldByName = sel.SelectFields.GetFieldByName(current.FieldName);
                        this.AddToWhere(dataAccess, sel.Where, tableSource, current.FieldName, keyValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// True if any primary-key field exists. When withMdtIdWJ is false, key fields of type
        /// MdtId or Wj are ignored, so a key made of MdtId and WJ only gives false.
        /// </summary>
        internal bool HasPrimaryKey(bool withMdtIdWJ = false)
        {
            for (int i = 0; i < this.fieldList.Count; i++)
            {
                if (this.fieldList[i].IsPrimaryKey)
                {
                    if (withMdtIdWJ || (this.fieldList[i].FieldType != DnstMetadataSelectField.DnstFieldType.MdtId && this.fieldList[i].FieldType != DnstMetadataSelectField.DnstFieldType.Wj))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A name is valid if it matches a selected field (case-insensitive) or is found in the
        /// effective Where list. Where columns therefore count even when they are not selected.
        /// </summary>
        internal bool IsValidField(string fldName)
        {
            bool result;
            for (int i = 0; i < this.fieldList.Count; i++)
            {
                if (this.fieldList[i].FieldName.Equals(fldName, StringComparison.OrdinalIgnoreCase))
                {
                    result = true;
                    return result;
                }
            }
            if (null != this.WhereClause && null != this.WhereClause.Find(fldName))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// True only if every field can be found in filterValueList by name or alias. An empty
        /// field list gives true. filterValueList must not be null.
        /// </summary>
        internal bool IsValidWhereClause(KeyValueList filterValueList)
        {
            bool result;
            foreach (DnstMetadataSelectField current in this.fieldList)
            {
                if (null == filterValueList.Find(current.FieldName, current.FieldAlias))
                {
                    result = false;
                    return result;
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Returns null past the end of the list; fldNr must not be negative, or the list indexer
        /// throws.
        /// </summary>
        internal DnstMetadataSelectField GetFieldByOrdinal(int fldNr)
        {
            DnstMetadataSelectField result;
            if (this.fieldList == null || this.fieldList.Count <= fldNr)
            {
                result = null;
            }
            else
            {
                result = this.fieldList[fldNr];
            }
            return result;
        }

        /// <summary>
        /// The first field wins whose name or alias equals the given one, ignoring case. Empty
        /// arguments are not compared.
        /// </summary>
        internal DnstMetadataSelectField GetFieldByName(string fldName, string fldAlias)
        {
            DnstMetadataSelectField result;
            foreach (DnstMetadataSelectField current in this.fieldList)
            {
                if ((!string.IsNullOrEmpty(fldName) && current.FieldName.Equals(fldName, StringComparison.OrdinalIgnoreCase)) || (!string.IsNullOrEmpty(fldAlias) && current.FieldAlias.Equals(fldAlias, StringComparison.OrdinalIgnoreCase)))
                {
                    result = current;
                    return result;
                }
            }
            result = null;
            return result;
        }

        /// <summary>
        /// Returns the source itself when it is a table. Otherwise only the first inner source is
        /// tried, and it gives null if that source is not a table. dataSource must not be null.
        /// </summary>
        internal static ITable GetTableSource(IDataSource dataSource)
        {
            ITable result = dataSource as ITable;
            if (null == result)
            {
                foreach (IDataSource current in dataSource.InnerSources)
                {
                    result = (current as ITable);
                    break;
                }
            }
            return result;
        }
        #endregion

        #region private functions

        /// <summary>
        /// Writes one filter condition for fldName. entry1 carries the runtime value and entry2 the
        /// configured Where entry; the rules below decide which one wins, or whether both are
        /// ANDed.
        /// </summary>
        private void AddToWhere(DatabaseAccess dataAccess, IConditionCollection whereCondition, ITable curTable, string fldName, KeyValue entry1, KeyValue entry2)
        {
            if (null != whereCondition && null != curTable)
            {
                if (null != entry1 || null != entry2)
                {
                    if (!string.IsNullOrEmpty(fldName))
                    {
                        // Where="" adds a condition comparing the field expression "1" with 1,
                        // which holds for every row, and ignores all values.
                        if (this.EmptyLocalWhereClause)
                        {
                            IField field = curTable.CreateField("1", string.Empty);
                            whereCondition.And.Compare(field, 1, CompareType.Equal);
                        }
                        else
                        {
                            object value = null;
                            object value2 = null;
                            CompareType compareType = CompareType.Equal;
                            bool addConfiguredEntryAfter = false;
                            bool useDateRangeOverlap = false;
                            // Runtime values come first. Configured values may replace them below,
                            // or be added as a second condition.
                            if (null != entry1 && null != entry1.Value)
                            {
                                value = entry1.Value;
                                value2 = entry1.Value2;
                                compareType = entry1.CompareType;
                            }
                            if (null != entry2)
                            {
                                if (null != entry2.Value)
                                {
                                    // The configured entry replaces the runtime one if it compares
                                    // Equal, if there is no runtime entry, or if UseMetaWhere is
                                    // set. Otherwise the runtime condition is written first and
                                    // addConfiguredEntryAfter makes the configured one follow.
                                    if (entry2.CompareType == CompareType.Equal || null == entry1 || this.UseMetaWhereClause)
                                    {
                                        value = entry2.Value;
                                        value2 = entry2.Value2;
                                        compareType = entry2.CompareType;
                                    }
                                    else
                                    {
                                        addConfiguredEntryAfter = true;
                                        useDateRangeOverlap = (entry2.CompareType == CompareType.Like);
                                        if (useDateRangeOverlap)
                                        {
                                            // A configured Like without "%" turns the runtime
                                            // value into a date-range overlap test instead of a
                                            // second condition. entry2.Value is known to be
                                            // non-null here.
                                            useDateRangeOverlap = (null == entry2.Value || !entry2.Value.ToString().Contains("%"));
                                        }
                                    }
                                }
                                else
                                {
                                    // A configured entry without a value only changes the
                                    // comparison operator used with the runtime value.
                                    if (null == entry2.Value && compareType != entry2.CompareType)
                                    {
                                        compareType = entry2.CompareType;
                                    }
                                }
                            }
                            if (value != null)
                            {
                                IField whereField = curTable.CreateField(fldName, string.Empty);
                                if (null != whereField)
                                {
                                    // Overlap test: fldName <= (value2 ?? value) and DatumBis >=
                                    // (value ?? value2). For example, a runtime value of 5 with no
                                    // second value gives fldName <= 5 AND DatumBis >= 5. addConfiguredEntryAfter
                                    // is cleared, so the Like entry itself is not added.
                                    if (useDateRangeOverlap)
                                    {
                                        IAndCondition andCondition = dataAccess.SelectionService.CreateAndCondition();
                                        andCondition.Add(whereField.Compare(value2 ?? value, CompareType.SmallerEqual));
                                        whereField = curTable.CreateField("DatumBis", string.Empty);
                                        andCondition.Add(whereField.Compare(value ?? value2, CompareType.BiggerEqual));
                                        whereCondition.And.Add(andCondition);
                                        addConfiguredEntryAfter = false;
                                    }
                                    else
                                    {
                                        if (null == value2)
                                        {
                                            // Null, empty text and Guid.Empty add no condition at
                                            // all.
                                            if (null != value && !string.IsNullOrEmpty(value.ToString()) && (!(value is Guid) || (Guid)value != Guid.Empty))
                                            {
                                                // Guids are compared as their string form. The
                                                // literal text '' (two quotes) stands for an
                                                // empty-string comparison.
                                                whereCondition.And.Compare(whereField, value is Guid ? value.ToString() : (value.Equals("''") ? string.Empty : value), compareType);
                                            }
                                        }
                                        else
                                        {
                                            // With two values, the WJ column is compared for
                                            // equality with the first value only, unless the setup
                                            // asks to export WJ tables with start and end.
                                            if (!dataAccess.DiensteService.Setup.SetupXml.ExportWjTablesWithWjBegEnd && fldName.Equals("WJ", StringComparison.OrdinalIgnoreCase))
                                            {
                                                whereCondition.And.Compare(whereField, value, CompareType.Equal);
                                            }
                                            else
                                            {
                                                // Otherwise both ends are inclusive: value <= field
                                                // <= value2.
                                                whereCondition.And.Compare(whereField, value, CompareType.BiggerEqual);
                                                whereCondition.And.Compare(whereField, value2, CompareType.SmallerEqual);
                                            }
                                        }
                                    }
                                }
                            }
                            // Recursion with entry2 as the only entry applies the configured
                            // condition after the runtime one. entry2 is not null here, and since
                            // entry2 is passed as entry1 with no second entry, the recursion runs
                            // at most one level deep.
                            if (addConfiguredEntryAfter)
                            {
                                this.AddToWhere(dataAccess, whereCondition, curTable, fldName, entry2, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the select for this table: every field in FieldList order, then ORDER BY the
        /// primary-key columns in key order, each with its own direction. Without any fields it
        /// selects "*".
        /// </summary>
        internal ISelectStatement BuildSelectStatement(DatabaseAccess dataAccess, string selectionName)
        {
            this.CurrentDbSelection = dataAccess.SelectionService.CreateSelectStatement();
            ITable table = null;
            // The metadata's full table name wins over selectionName.
            table = dataAccess.SelectionService.CreateTable((null != this.tableData) ? this.tableData.FullTableName : selectionName, string.Empty);
            this.CurrentDbSelection.From = table;
            List<IField> selectedFields = new List<IField>();
            int fieldCount = 0;
            foreach (DnstMetadataSelectField current in this.FieldList)
            {
                DnstMetadataSelectField.DnstFieldType fieldType = current.FieldType;
                this.CurrentDbSelection.SelectFields.AddField(current.FieldName);
                IField field = null;
                // selectedFields[i] is built in step with fieldList[i]; the sort code below
                // depends on that index alignment.
                field = table.CreateField(current.FieldName, string.Empty);
                selectedFields.Add(field);
                fieldCount++;
            }
            if (null != this.tableData)
            {
                IFieldData delVersionKeyData = null;
                IField delVersionField = null;
                foreach (IFieldData keyField in this.tableData.PrimaryKeyFields)
                {
                    // Key fields are matched to selected fields by exact, case-sensitive name. Key
                    // fields that are not selected add no sort column.
                    for (int i = 0; i < this.fieldList.Count; i++)
                    {
                        if (null != keyField && this.fieldList[i].FieldName.Equals(keyField.Name))
                        {
                            // A DelVersion key field is kept back instead of being sorted in
                            // place. If several exist, the last one wins.
                            if (this.fieldList[i].FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion)
                            {
                                delVersionKeyData = keyField;
                                delVersionField = selectedFields[i];
                                break;
                            }
                            this.CurrentDbSelection.SortFields.Add(selectedFields[i].AsSortField(keyField.Ascending ? SortOrder.Ascending : SortOrder.Descending));
                            break;
                        }
                    }
                }
                if (null != delVersionKeyData && null != delVersionField)
                {
                    // The DelVersion key gets a computed column "DelVersionRz" built with
                    // DataAccessConstants.MaxDelVersionValue. The rows are sorted ascending by it
                    // and then by DelVersion itself, after all other key columns.
                    ICaseWhenThen caseWhenThen = dataAccess.SelectionService.CreateCaseWhenThenAggregat(delVersionField, DataAccessConstants.MaxDelVersionValue, 0, 1);
                    IForSelect selectField = caseWhenThen.ForSelect("DelVersionRz");
                    this.CurrentDbSelection.SelectFields.Add(selectField);
                    this.CurrentDbSelection.SortFields.Add(selectField, SortOrder.Ascending);
                    this.CurrentDbSelection.SortFields.Add(delVersionField.AsSortField(delVersionKeyData.Ascending ? SortOrder.Ascending : SortOrder.Descending));
                }
            }
            // fieldCount counts the configured fields, so an empty field list selects all columns.
            if (fieldCount == 0)
            {
                this.CurrentDbSelection.SelectFields.AddField("*");
            }
            return this.CurrentDbSelection;
        }

        /// <summary>
        /// Fills FieldList and the data-shape flags. Sources, in order: the metadata service,
        /// filtered to moList's columns; the open reader's columns; the INFORMATION_SCHEMA query. A
        /// MetaDataNotFoundException from the metadata service is swallowed, so the later sources
        /// still run. It returns false only if the schema query was needed and found no rows.
        /// </summary>
        private bool ReadMetadata(DatabaseAccess dataAccess, DatabaseInfo dbInfo, string selectionName, IExtendedMappedDataObjectList moList, IDataReader curTable)
        {
            bool result = true;
            try
            {
                // Without a name, the mapped type name of moList is used as the table name for the
                // lookup.
                if (null != moList && string.IsNullOrEmpty(selectionName))
                {
                    selectionName = ((IBaseList)moList).MappedType.Name;
                }
                // Table metadata is looked up only for the default database or when no database
                // info is given.
                if (null == dbInfo || dbInfo.DatabaseName == DatabaseInfo.DefaultDatabaseName)
                {
                    this.tableData = dataAccess.MetaDataService.Table(selectionName);
                }
                // Metadata fields are added only when no fields exist yet, so a list that is
                // already filled is kept.
                if (this.FieldList.Count == 0 && null != this.tableData)
                {
                    foreach (IFieldData current in this.tableData.Fields)
                    {
                        bool isContainerColumn = true;
                        if (null != moList)
                        {
                            // With a mapped list, only columns that its DataContainer also holds
                            // are selected.
                            isContainerColumn = moList.DataContainer.Columns.Contains(current.Name);
                        }
                        if (isContainerColumn)
                        {
                            DnstMetadataSelectField dnstMetadataSelectField = new DnstMetadataSelectField();
                            dnstMetadataSelectField.Init(current, this.WhereClause);
                            this.FieldList.Add(dnstMetadataSelectField);
                        }
                    }
                }
            }
            catch (MetaDataNotFoundException)
            {
            }
            if (null != curTable)
            {
                // Reader columns are appended when no fields were found or no metadata was loaded.
                // They carry only name and type name, with length and scale 0.
                if (this.FieldList.Count == 0 || null == this.tableData)
                {
                    for (int i = 0; i < curTable.FieldCount; i++)
                    {
                        DnstMetadataSelectField readerField = new DnstMetadataSelectField(curTable.GetName(i), null, curTable.GetDataTypeName(i), 0, 0);
                        this.FieldList.Add(readerField);
                    }
                }
            }
            if (!string.IsNullOrEmpty(selectionName) && null != dbInfo)
            {
                // The schema is read when still no fields exist, or for an IRW database whose
                // table is missing from metadata.
                if (this.FieldList.Count == 0 || (dbInfo.IsIrwDatabase() && null == this.tableData))
                {
                    result = this.ReadDatabaseSchema(dataAccess, dbInfo, selectionName);
                }
            }
            if (null != this.tableData)
            {
                // Loaded metadata overrides the configured alias and table names and completes
                // every field with metadata.
                this.AliasName = this.tableData.AliasName;
                this.TableName = this.tableData.TableName;
                foreach (DnstMetadataSelectField selectField in this.FieldList)
                {
                    selectField.SetMetadata(this.tableData, null);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.AliasName))
                {
                    this.AliasName = selectionName;
                }
            }
            // Counters for the shape flags: the InsVersion/DelVersion fields, the numeric
            // DatumVon/DatumBis fields, the numeric Wj fields, the Wj/KostSystem balance and the
            // Stapelidentifikator columns.
            int versionFieldCount = 0;
            int numericGueltigkeitFieldCount = 0;
            int numericWjFieldCount = 0;
            int wjMinusKostSystemCount = 0;
            int stapelidentifikatorFieldCount = 0;
            foreach (DnstMetadataSelectField selectField in this.FieldList)
            {
                if (selectField.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion || selectField.FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion)
                {
                    versionFieldCount++;
                }
                if (selectField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumVon || selectField.FieldType == DnstMetadataSelectField.DnstFieldType.DatumBis)
                {
                    if (selectField.IsNumeric)
                    {
                        numericGueltigkeitFieldCount++;
                    }
                }
                if (selectField.FieldType == DnstMetadataSelectField.DnstFieldType.Wj && selectField.IsNumeric)
                {
                    numericWjFieldCount++;
                }
                // wjMinusKostSystemCount adds one per Wj field and subtracts one per KostSystem
                // field. One KostSystem with no Wj gives -1, so IsDataWithKostSystem is true; one
                // of each gives 0, which is false.
                if (selectField.FieldType == DnstMetadataSelectField.DnstFieldType.Wj)
                {
                    wjMinusKostSystemCount++;
                }
                else
                {
                    if (selectField.FieldType == DnstMetadataSelectField.DnstFieldType.KostSystem)
                    {
                        wjMinusKostSystemCount--;
                    }
                }
                if (!string.IsNullOrEmpty(selectField.FieldName) && string.Compare(selectField.FieldName, "Stapelidentifikator", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    stapelidentifikatorFieldCount++;
                }
            }
            // Exact counts are required: both version fields, both numeric validity fields, and
            // exactly one numeric Wj field. For example, a table with only InsVersion is not
            // treated as versioned.
            this.IsVersionizedData = (versionFieldCount == 2);
            this.IsDataWithGueltigkeit = (numericGueltigkeitFieldCount == 2);
            this.IsDataWithWJ = (numericWjFieldCount == 1);
            // Table u_wb_8002 is never treated as having validity dates, whatever its fields.
            if (this.IsDataWithGueltigkeit && !string.IsNullOrEmpty(this.TableName) && this.TableName.Equals("u_wb_8002", StringComparison.InvariantCultureIgnoreCase))
            {
                this.IsDataWithGueltigkeit = false;
            }
            this.IsDataWithStapelidentifikator = (stapelidentifikatorFieldCount > 0);
            this.IsDataWithKostSystem = (wjMinusKostSystemCount < 0);
            return result;
        }

        /// <summary>
        /// Queries INFORMATION_SCHEMA.COLUMNS for the table, ordered by ORDINAL_POSITION. It adds
        /// fields only if FieldList was empty on entry, and prefixes AliasName with the schema.
        /// Returns true when at least one column row was read.
        /// </summary>
        internal bool ReadDatabaseSchema(DatabaseAccess dataAccess, DatabaseInfo dbInfo, string selectionName)
        {
            bool result = false;
            // Captured before the query, so existing fields are never duplicated; the rows then
            // only set the alias and the result.
            bool addFields = this.FieldList.Count == 0;
            ISelectStatement selectStatement = dataAccess.SelectionService.CreateSelectStatement();
            selectStatement.From = dataAccess.SelectionService.CreateTable("INFORMATION_SCHEMA.COLUMNS", string.Empty);
            selectStatement.SelectFields.AddField("TABLE_SCHEMA");
            selectStatement.SelectFields.AddField("TABLE_NAME");
            selectStatement.SelectFields.AddField("COLUMN_NAME");
            selectStatement.SelectFields.AddField("DATA_TYPE");
            selectStatement.SelectFields.AddField("CHARACTER_MAXIMUM_LENGTH");
            selectStatement.SelectFields.AddField("NUMERIC_PRECISION");
            selectStatement.SelectFields.AddField("DATETIME_PRECISION");
            selectStatement.SelectFields.AddField("NUMERIC_SCALE");
            ITable table = dataAccess.SelectionService.CreateTable(string.Empty, string.Empty);
            // The sort column comes from a table with an empty name, so ORDINAL_POSITION is used
            // unqualified.
            IField field = table.CreateField("ORDINAL_POSITION", string.Empty);
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Ascending));
            // "dbo.T" gives schema "dbo" and table "T", while "T" gives only the table. A name
            // made only of dots gives no parts, and then no filter at all is added.
            string[] nameParts = selectionName.Split(DnstMetadataSelection.splitTablename, StringSplitOptions.RemoveEmptyEntries);
            if (nameParts.Length > 1)
            {
                // SelectFields[0] and [1] are TABLE_SCHEMA and TABLE_NAME, by the order of the
                // AddField calls above.
                selectStatement.Where.And.Compare(selectStatement.SelectFields[0], nameParts[0], CompareType.Equal);
            }
            if (nameParts.Length != 0)
            {
                selectStatement.Where.And.Compare(selectStatement.SelectFields[1], nameParts[nameParts.Length > 1 ? 1 : 0], CompareType.Equal);
                // Also accepts tables whose alias in the metadata table-info view equals the name
                // part, via an Or'ed TABLE_NAME IN (subquery).
                ISelectStatement aliasSelect = dataAccess.SelectionService.CreateSelectStatement();
                aliasSelect.From = dataAccess.SelectionService.CreateTable("TORDEREL.v_irw_Metadata_TableInfo", string.Empty);
                aliasSelect.SelectFields.AddField("TABLENAME");
                aliasSelect.Where.And.Compare(((ITable)aliasSelect.From).CreateField("ALIASNAME", string.Empty), nameParts[nameParts.Length > 1 ? 1 : 0], CompareType.Equal);
                IField fieldByName = selectStatement.SelectFields.GetFieldByName("TABLE_NAME");
                IInCondition condition = dataAccess.SelectionService.CreateInCondition(fieldByName, aliasSelect);
                selectStatement.Where.Or.Add(condition);
            }
            using (IDataReader dataReader = dataAccess.ExecuteReader(dbInfo, selectStatement))
            {
                while (dataReader.Read())
                {
                    result = true;
                    // Only the first row with a schema sets the alias to "schema.table"; once it
                    // contains a dot, later rows leave it unchanged. AliasName must not be null
                    // here.
                    if (this.AliasName.IndexOf('.') < 0 && !dataReader.IsDBNull(0))
                    {
                        this.AliasName = dataReader.GetString(0) + "." + dataReader.GetString(1);
                    }
                    string fldName = dataReader.GetString(2);
                    string fldTypeName = dataReader.GetString(3);
                    // Length is taken from the character length, else the numeric precision, else
                    // the datetime precision, else 0. The typed getters must match the column
                    // types the provider returns, or they throw InvalidCastException.
                    int fldLen = dataReader.IsDBNull(4) ? (dataReader.IsDBNull(5) ? (dataReader.IsDBNull(6) ? 0 : dataReader.GetInt16(6)) : dataReader.GetByte(5)) : dataReader.GetInt32(4);
                    int fldDec = dataReader.IsDBNull(7) ? 0 : dataReader.GetInt32(7);
                    if (addFields)
                    {
                        DnstMetadataSelectField dnstMetadataSelectField = new DnstMetadataSelectField(fldName, null, fldTypeName, fldLen, fldDec);
                        this.FieldList.Add(dnstMetadataSelectField);
                    }
                }
            }
            return result;
        }

        #endregion
        /// <summary>
        /// Separator for splitting "schema.table" names in ReadDatabaseSchema.
        /// </summary>
        private static char[] splitTablename = new char[]
        {
            '.'
        };
    }
}
