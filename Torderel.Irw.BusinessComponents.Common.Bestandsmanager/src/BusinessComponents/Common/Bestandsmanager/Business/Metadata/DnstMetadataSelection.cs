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
                bool flag = this.importWithTMP != null;
                if (flag)
                {
                    bool flag2 = !string.IsNullOrEmpty(this.importWithTMP.Key);
                    if (flag2)
                    {
                        // The leading comma is always written, even without a procedure part. For
                        // example, importWithSTP "x.p_Imp" with key "Tmp" and value "A" gives
                        // "x.p_Imp,Tmp:A", and with no importWithSTP it gives ",Tmp:A".
                        importWith = (importWith ?? string.Empty) + "," + this.importWithTMP.Key;
                        bool flag3 = !string.IsNullOrEmpty(this.importWithTMP.GetString());
                        if (flag3)
                        {
                            importWith = importWith + ":" + this.importWithTMP.GetString();
                        }
                    }
                }
                return importWith;
            }
            set
            {
                bool flag = !string.IsNullOrEmpty(value);
                if (flag)
                {
                    bool flag2 = value.IndexOf(",") >= 0;
                    if (flag2)
                    {
                        // The split is delegated to DnstMetadataHlp. Only the position of each
                        // entry matters below: index 0 and index 1.
                        KeyValueList keyValueList = DnstMetadataHlp.SplitKeyAliasValueList(value);
                        int num = 0;
                        foreach (KeyValue current in keyValueList.Entries)
                        {
                            // The first entry counts as the procedure name only if its key
                            // contains ".p_", compared case-insensitively. Otherwise it is
                            // skipped, and the second entry still becomes importWithTMP. Entries
                            // after the second are ignored.
                            bool flag3 = num == 0 && !string.IsNullOrEmpty(current.Key) && current.Key.IndexOf(".p_", StringComparison.CurrentCultureIgnoreCase) >= 0;
                            if (flag3)
                            {
                                this.importWithSTP = current.Key;
                            }
                            else
                            {
                                bool flag4 = num == 1;
                                if (flag4)
                                {
                                    this.importWithTMP = current;
                                }
                            }
                            num++;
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
                bool flag = moved != null && moved.Value != null;
                if (flag)
                {
                    movedText = moved.GetString();
                }
                bool flag2 = moved != null && moved.Value2 != null;
                if (flag2)
                {
                    // Appends Value2 after a colon. With only Value2 set the text starts with ":",
                    // because movedText is null there.
                    movedText = movedText + ":" + ((int)moved.Value2).ToString();
                }
                return movedText;
            }
            set
            {
                bool flag = !string.IsNullOrEmpty(value);
                if (flag)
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
                bool flag = localWhereClause != null;
                KeyValueList result;
                if (flag)
                {
                    result = localWhereClause;
                }
                else
                {
                    bool flag2 = this.Parent == null;
                    if (flag2)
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
                bool flag = this.whereClause == null;
                if (flag)
                {
                    bool flag2 = !string.IsNullOrEmpty(this.WhereClauseXml);
                    if (flag2)
                    {
                        this.whereClause = DnstMetadataHlp.SplitWhereClause(this.WhereClauseXml);
                    }
                    else
                    {
                        // An explicitly empty Where gives an empty list, not null, so it blocks
                        // inheritance from Parent.
                        bool emptyLocalWhereClause = this.EmptyLocalWhereClause;
                        if (emptyLocalWhereClause)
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
                bool flag = string.IsNullOrEmpty(this.VerifyColumnsXml) && this.Parent != null;
                string result;
                if (flag)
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
                bool flag = !this.category.HasValue;
                DataCategory result;
                if (flag)
                {
                    bool flag2 = this.Parent == null;
                    if (flag2)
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
                bool flag = !string.IsNullOrEmpty(this.ImportCheckXml) && this.ImportCheckXml.IndexOf(".p_", StringComparison.CurrentCultureIgnoreCase) > 0;
                string result;
                if (flag)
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
                bool flag = !this.useMetaWhereClause.HasValue;
                bool result;
                if (flag)
                {
                    bool flag2 = this.Parent == null;
                    if (flag2)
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
                    bool valueOrDefault = this.correctGueltigkeitOnImport.GetValueOrDefault();
                    result = valueOrDefault;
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
                    bool valueOrDefault = this.correctRzUebernahme.GetValueOrDefault();
                    result = valueOrDefault;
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
                    bool valueOrDefault = this.correctImport.GetValueOrDefault();
                    result = valueOrDefault;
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
                bool flag = null == this.moved;
                int result;
                if (flag)
                {
                    result = -1;
                }
                else
                {
                    int? movedValue = this.moved.GetInt32();
                    bool flag2 = !movedValue.HasValue;
                    if (flag2)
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
                bool flag = this.moved == null || this.moved.Value2 == null || (int)this.moved.Value2 < 0;
                int? result;
                if (flag)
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
                bool flag = this.existenceCheck == null;
                if (flag)
                {
                    string text = (string.IsNullOrEmpty(this.ExistenceXml) && null != this.Parent) ? this.Parent.ExistenceXml : this.ExistenceXml;
                    bool flag2 = !string.IsNullOrEmpty(text);
                    if (flag2)
                    {
                        KeyValue existenceEntry = DnstMetadataHlp.SplitKeyValue(text, false);
                        this.existenceCheck = new DnstMetadataExistence((ExistenceCheck)DnstMetadataHlp.EnumParse(typeof(ExistenceCheck), existenceEntry.Key));
                        bool flag3 = !string.IsNullOrEmpty(existenceEntry.Alias);
                        if (flag3)
                        {
                            this.existenceCheck.TableName = existenceEntry.Alias;
                        }
                        bool flag4 = existenceEntry.Value != null;
                        if (flag4)
                        {
                            this.existenceCheck.FieldName = existenceEntry.Value.ToString();
                        }
                        bool flag5 = existenceEntry.Value2 != null;
                        if (flag5)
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
                bool flag = this.tableData == null;
                string result;
                if (flag)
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
                bool flag = null == this.tableData;
                int result;
                if (flag)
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
            bool flag = !compression.HasValue;
            Compression result;
            if (flag)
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
            bool flag = currentCompression == Compression.RZ;
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm? result;
            if (flag)
            {
                result = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm?(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm.CompressWithRzCompression);
            }
            else
            {
                bool flag2 = currentCompression == Compression.CC;
                if (flag2)
                {
                    result = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm?(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression.DnstCompression.eDnstCompressionProgramm.CompressWithCCCompression);
                }
                else
                {
                    bool flag3 = currentCompression == Compression.GZ;
                    if (flag3)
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
            bool flag = !string.IsNullOrEmpty(dpName) && !string.IsNullOrEmpty(dpMethod) && !string.IsNullOrEmpty(this.Supported);
            if (flag)
            {
                result = false;
                KeyValueList keyValueList = DnstMetadataHlp.SplitKeyValueList(this.Supported, false);
                foreach (KeyValue current in keyValueList.Entries)
                {
                    bool flag2 = !result && !string.IsNullOrEmpty(current.Key);
                    if (flag2)
                    {
                        // An entry without alias matches the method name alone. An entry with
                        // alias must match the provider in its key and the method in its alias.
                        // For example, an entry with key "A" and alias "Read" allows only provider
                        // "A" with method "Read". Both comparisons ignore case.
                        bool flag3 = (string.IsNullOrEmpty(current.Alias) && dpMethod.Equals(current.Key, StringComparison.OrdinalIgnoreCase)) || (!string.IsNullOrEmpty(current.Alias) && dpName.Equals(current.Key, StringComparison.OrdinalIgnoreCase) && dpMethod.Equals(current.Alias, StringComparison.OrdinalIgnoreCase));
                        if (flag3)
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
            bool flag = this.suppressedColumnList == null;
            if (flag)
            {
                bool flag2 = !string.IsNullOrEmpty(this.SuppressedColumnsXml);
                if (flag2)
                {
                    this.suppressedColumnList = DnstMetadataHlp.SplitKeyAliasValueList(this.SuppressedColumnsXml);
                }
                else
                {
                    // An explicit empty attribute caches an empty list, which suppresses nothing
                    // and also blocks the parent's list.
                    bool flag3 = this.SuppressedColumnsXml == string.Empty;
                    if (flag3)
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
            bool flag = string.IsNullOrEmpty(this.AliasName);
            if (flag)
            {
                this.AliasName = selectionName;
            }
            bool flag2 = this.DataType == DataType.Database;
            if (flag2)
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
            bool flag = null != this.WhereClause && null != tableSource;
            if (flag)
            {
                foreach (KeyValue current in this.WhereClause.EntriesWithParents)
                {
                    string text = null;
                    // The entry key is used as the column if it is a known field; otherwise the
                    // alias is tried. Entries matching neither are skipped.
                    bool flag2 = this.IsValidField(current.Key);
                    if (flag2)
                    {
                        text = current.Key;
                    }
                    else
                    {
                        bool flag3 = !string.IsNullOrEmpty(current.Alias) && this.IsValidField(current.Alias);
                        if (flag3)
                        {
                            text = current.Alias;
                        }
                    }
                    bool flag4 = !string.IsNullOrEmpty(text);
                    if (flag4)
                    {
                        // With onlyBMJ only the columns MdtId, WJ and WjId (case-insensitive) are
                        // filtered, so a caller can restrict the result to those columns alone.
                        bool flag5 = !onlyBMJ || text.Equals("MdtId", StringComparison.OrdinalIgnoreCase) || text.Equals("WJ", StringComparison.OrdinalIgnoreCase) || text.Equals("WjId", StringComparison.OrdinalIgnoreCase);
                        if (flag5)
                        {
                            KeyValue keyValue = null;
                            bool flag6 = !string.IsNullOrEmpty(current.Alias);
                            // The runtime value is looked up first by the alias alone, then by key
                            // plus alias. keyValue may remain null, in which case only the
                            // configured entry is applied.
                            if (flag6)
                            {
                                keyValue = whereList.Find(current.Alias, null);
                            }
                            bool flag7 = null == keyValue;
                            if (flag7)
                            {
                                keyValue = whereList.Find(current.Key, current.Alias);
                            }
                            this.AddToWhere(dataAccess, whereCondition, tableSource, text, keyValue, current);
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
            bool flag = null != sel && null != whereList;
            if (flag)
            {
                ITable tableSource = DnstMetadataSelection.GetTableSource(sel.From);
                foreach (DnstMetadataSelectField current in this.FieldList)
                {
                    KeyValue keyValue = whereList.Find(current.FieldName, current.FieldAlias);
                    bool flag2 = null != keyValue;
                    if (flag2)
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
                bool isPrimaryKey = this.fieldList[i].IsPrimaryKey;
                if (isPrimaryKey)
                {
                    bool flag = withMdtIdWJ || (this.fieldList[i].FieldType != DnstMetadataSelectField.DnstFieldType.MdtId && this.fieldList[i].FieldType != DnstMetadataSelectField.DnstFieldType.Wj);
                    if (flag)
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
                bool flag = this.fieldList[i].FieldName.Equals(fldName, StringComparison.OrdinalIgnoreCase);
                if (flag)
                {
                    result = true;
                    return result;
                }
            }
            bool flag2 = null != this.WhereClause && null != this.WhereClause.Find(fldName);
            if (flag2)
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
                bool flag = null == filterValueList.Find(current.FieldName, current.FieldAlias);
                if (flag)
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
            bool flag = this.fieldList == null || this.fieldList.Count <= fldNr;
            DnstMetadataSelectField result;
            if (flag)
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
                bool flag = (!string.IsNullOrEmpty(fldName) && current.FieldName.Equals(fldName, StringComparison.OrdinalIgnoreCase)) || (!string.IsNullOrEmpty(fldAlias) && current.FieldAlias.Equals(fldAlias, StringComparison.OrdinalIgnoreCase));
                if (flag)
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
            bool flag = null == result;
            if (flag)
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
            bool flag = null != whereCondition && null != curTable;
            if (flag)
            {
                bool flag2 = null != entry1 || null != entry2;
                if (flag2)
                {
                    bool flag3 = !string.IsNullOrEmpty(fldName);
                    if (flag3)
                    {
                        // Where="" adds a condition comparing the field expression "1" with 1,
                        // which holds for every row, and ignores all values.
                        bool emptyLocalWhereClause = this.EmptyLocalWhereClause;
                        if (emptyLocalWhereClause)
                        {
                            IField field = curTable.CreateField("1", string.Empty);
                            whereCondition.And.Compare(field, 1, CompareType.Equal);
                        }
                        else
                        {
                            object value = null;
                            object value2 = null;
                            CompareType compareType = CompareType.Equal;
                            bool flag4 = false;
                            bool flag5 = false;
                            // Runtime values come first. Configured values may replace them below,
                            // or be added as a second condition.
                            bool flag6 = null != entry1 && null != entry1.Value;
                            if (flag6)
                            {
                                value = entry1.Value;
                                value2 = entry1.Value2;
                                compareType = entry1.CompareType;
                            }
                            bool flag7 = null != entry2;
                            if (flag7)
                            {
                                bool flag8 = null != entry2.Value;
                                if (flag8)
                                {
                                    // The configured entry replaces the runtime one if it compares
                                    // Equal, if there is no runtime entry, or if UseMetaWhere is
                                    // set. Otherwise the runtime condition is written first and
                                    // flag4 makes the configured one follow.
                                    bool flag9 = entry2.CompareType == CompareType.Equal || null == entry1 || this.UseMetaWhereClause;
                                    if (flag9)
                                    {
                                        value = entry2.Value;
                                        value2 = entry2.Value2;
                                        compareType = entry2.CompareType;
                                    }
                                    else
                                    {
                                        flag4 = true;
                                        flag5 = (entry2.CompareType == CompareType.Like);
                                        bool flag10 = flag5;
                                        if (flag10)
                                        {
                                            // A configured Like without "%" turns the runtime
                                            // value into a date-range overlap test instead of a
                                            // second condition. entry2.Value is known to be
                                            // non-null here.
                                            flag5 = (null == entry2.Value || !entry2.Value.ToString().Contains("%"));
                                        }
                                    }
                                }
                                else
                                {
                                    // A configured entry without a value only changes the
                                    // comparison operator used with the runtime value.
                                    bool flag11 = null == entry2.Value && compareType != entry2.CompareType;
                                    if (flag11)
                                    {
                                        compareType = entry2.CompareType;
                                    }
                                }
                            }
                            bool flag12 = value != null;
                            if (flag12)
                            {
                                IField field2 = curTable.CreateField(fldName, string.Empty);
                                bool flag13 = null != field2;
                                if (flag13)
                                {
                                    // Overlap test: fldName <= (value2 ?? value) and DatumBis >=
                                    // (value ?? value2). For example, a runtime value of 5 with no
                                    // second value gives fldName <= 5 AND DatumBis >= 5. flag4 is
                                    // cleared, so the Like entry itself is not added.
                                    bool flag14 = flag5;
                                    if (flag14)
                                    {
                                        IAndCondition andCondition = dataAccess.SelectionService.CreateAndCondition();
                                        andCondition.Add(field2.Compare(value2 ?? value, CompareType.SmallerEqual));
                                        field2 = curTable.CreateField("DatumBis", string.Empty);
                                        andCondition.Add(field2.Compare(value ?? value2, CompareType.BiggerEqual));
                                        whereCondition.And.Add(andCondition);
                                        flag4 = false;
                                    }
                                    else
                                    {
                                        bool flag15 = null == value2;
                                        if (flag15)
                                        {
                                            // Null, empty text and Guid.Empty add no condition at
                                            // all.
                                            bool flag16 = null != value && !string.IsNullOrEmpty(value.ToString()) && (!(value is Guid) || (Guid)value != Guid.Empty);
                                            if (flag16)
                                            {
                                                // Guids are compared as their string form. The
                                                // literal text '' (two quotes) stands for an
                                                // empty-string comparison.
                                                whereCondition.And.Compare(field2, value is Guid ? value.ToString() : (value.Equals("''") ? string.Empty : value), compareType);
                                            }
                                        }
                                        else
                                        {
                                            // With two values, the WJ column is compared for
                                            // equality with the first value only, unless the setup
                                            // asks to export WJ tables with start and end.
                                            bool flag17 = !dataAccess.DiensteService.Setup.SetupXml.ExportWjTablesWithWjBegEnd && fldName.Equals("WJ", StringComparison.OrdinalIgnoreCase);
                                            if (flag17)
                                            {
                                                whereCondition.And.Compare(field2, value, CompareType.Equal);
                                            }
                                            else
                                            {
                                                // Otherwise both ends are inclusive: value <= field
                                                // <= value2.
                                                whereCondition.And.Compare(field2, value, CompareType.BiggerEqual);
                                                whereCondition.And.Compare(field2, value2, CompareType.SmallerEqual);
                                            }
                                        }
                                    }
                                }
                            }
                            bool flag18 = flag4;
                            // Recursion with entry2 as the only entry applies the configured
                            // condition after the runtime one. entry2 is not null here, and since
                            // entry2 is passed as entry1 with no second entry, the recursion runs
                            // at most one level deep.
                            if (flag18)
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
            List<IField> list = new List<IField>();
            int num = 0;
            foreach (DnstMetadataSelectField current in this.FieldList)
            {
                DnstMetadataSelectField.DnstFieldType fieldType = current.FieldType;
                this.CurrentDbSelection.SelectFields.AddField(current.FieldName);
                IField field = null;
                // list[i] is built in step with fieldList[i]; the sort code below depends on that
                // index alignment.
                field = table.CreateField(current.FieldName, string.Empty);
                list.Add(field);
                num++;
            }
            bool flag = null != this.tableData;
            if (flag)
            {
                IFieldData fieldData = null;
                IField field2 = null;
                foreach (IFieldData current2 in this.tableData.PrimaryKeyFields)
                {
                    // Key fields are matched to selected fields by exact, case-sensitive name. Key
                    // fields that are not selected add no sort column.
                    for (int i = 0; i < this.fieldList.Count; i++)
                    {
                        bool flag2 = null != current2 && this.fieldList[i].FieldName.Equals(current2.Name);
                        if (flag2)
                        {
                            // A DelVersion key field is kept back instead of being sorted in
                            // place. If several exist, the last one wins.
                            bool flag3 = this.fieldList[i].FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion;
                            if (flag3)
                            {
                                fieldData = current2;
                                field2 = list[i];
                                break;
                            }
                            this.CurrentDbSelection.SortFields.Add(list[i].AsSortField(current2.Ascending ? SortOrder.Ascending : SortOrder.Descending));
                            break;
                        }
                    }
                }
                bool flag4 = null != fieldData && null != field2;
                if (flag4)
                {
                    // The DelVersion key gets a computed column "DelVersionRz" built with
                    // DataAccessConstants.MaxDelVersionValue. The rows are sorted ascending by it
                    // and then by DelVersion itself, after all other key columns.
                    ICaseWhenThen caseWhenThen = dataAccess.SelectionService.CreateCaseWhenThenAggregat(field2, DataAccessConstants.MaxDelVersionValue, 0, 1);
                    IForSelect selectField = caseWhenThen.ForSelect("DelVersionRz");
                    this.CurrentDbSelection.SelectFields.Add(selectField);
                    this.CurrentDbSelection.SortFields.Add(selectField, SortOrder.Ascending);
                    this.CurrentDbSelection.SortFields.Add(field2.AsSortField(fieldData.Ascending ? SortOrder.Ascending : SortOrder.Descending));
                }
            }
            // num counts the configured fields, so an empty field list selects all columns.
            bool flag6 = num == 0;
            if (flag6)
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
            bool flag = true;
            try
            {
                // Without a name, the mapped type name of moList is used as the table name for the
                // lookup.
                bool flag2 = null != moList && string.IsNullOrEmpty(selectionName);
                if (flag2)
                {
                    selectionName = ((IBaseList)moList).MappedType.Name;
                }
                // Table metadata is looked up only for the default database or when no database
                // info is given.
                bool flag3 = null == dbInfo || dbInfo.DatabaseName == DatabaseInfo.DefaultDatabaseName;
                if (flag3)
                {
                    this.tableData = dataAccess.MetaDataService.Table(selectionName);
                }
                // Metadata fields are added only when no fields exist yet, so a list that is
                // already filled is kept.
                bool flag4 = this.FieldList.Count == 0 && null != this.tableData;
                if (flag4)
                {
                    foreach (IFieldData current in this.tableData.Fields)
                    {
                        bool flag5 = true;
                        bool flag6 = null != moList;
                        if (flag6)
                        {
                            // With a mapped list, only columns that its DataContainer also holds
                            // are selected.
                            flag5 = moList.DataContainer.Columns.Contains(current.Name);
                        }
                        bool flag7 = flag5;
                        if (flag7)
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
            bool flag8 = null != curTable;
            if (flag8)
            {
                // Reader columns are appended when no fields were found or no metadata was loaded.
                // They carry only name and type name, with length and scale 0.
                bool flag9 = this.FieldList.Count == 0 || null == this.tableData;
                if (flag9)
                {
                    for (int i = 0; i < curTable.FieldCount; i++)
                    {
                        DnstMetadataSelectField dnstMetadataSelectField2 = new DnstMetadataSelectField(curTable.GetName(i), null, curTable.GetDataTypeName(i), 0, 0);
                        this.FieldList.Add(dnstMetadataSelectField2);
                    }
                }
            }
            bool flag10 = !string.IsNullOrEmpty(selectionName) && null != dbInfo;
            if (flag10)
            {
                // The schema is read when still no fields exist, or for an IRW database whose
                // table is missing from metadata.
                bool flag11 = this.FieldList.Count == 0 || (dbInfo.IsIrwDatabase() && null == this.tableData);
                if (flag11)
                {
                    flag = this.ReadDatabaseSchema(dataAccess, dbInfo, selectionName);
                }
            }
            bool flag12 = null != this.tableData;
            if (flag12)
            {
                // Loaded metadata overrides the configured alias and table names and completes
                // every field with metadata.
                this.AliasName = this.tableData.AliasName;
                this.TableName = this.tableData.TableName;
                foreach (DnstMetadataSelectField current2 in this.FieldList)
                {
                    current2.SetMetadata(this.tableData, null);
                }
            }
            else
            {
                bool flag13 = string.IsNullOrEmpty(this.AliasName);
                if (flag13)
                {
                    this.AliasName = selectionName;
                }
            }
            // Counters for the shape flags. num counts the InsVersion/DelVersion fields, num2 the
            // numeric DatumVon/DatumBis fields, num3 the numeric Wj fields, and num5 the
            // Stapelidentifikator columns.
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            foreach (DnstMetadataSelectField current3 in this.FieldList)
            {
                bool flag14 = current3.FieldType == DnstMetadataSelectField.DnstFieldType.InsVersion || current3.FieldType == DnstMetadataSelectField.DnstFieldType.DelVersion;
                if (flag14)
                {
                    num++;
                }
                bool flag15 = current3.FieldType == DnstMetadataSelectField.DnstFieldType.DatumVon || current3.FieldType == DnstMetadataSelectField.DnstFieldType.DatumBis;
                if (flag15)
                {
                    bool isNumeric = current3.IsNumeric;
                    if (isNumeric)
                    {
                        num2++;
                    }
                }
                bool flag16 = current3.FieldType == DnstMetadataSelectField.DnstFieldType.Wj && current3.IsNumeric;
                if (flag16)
                {
                    num3++;
                }
                // num4 adds one per Wj field and subtracts one per KostSystem field. One
                // KostSystem with no Wj gives -1, so IsDataWithKostSystem is true; one of each
                // gives 0, which is false.
                bool flag17 = current3.FieldType == DnstMetadataSelectField.DnstFieldType.Wj;
                if (flag17)
                {
                    num4++;
                }
                else
                {
                    bool flag18 = current3.FieldType == DnstMetadataSelectField.DnstFieldType.KostSystem;
                    if (flag18)
                    {
                        num4--;
                    }
                }
                bool flag19 = !string.IsNullOrEmpty(current3.FieldName) && string.Compare(current3.FieldName, "Stapelidentifikator", StringComparison.InvariantCultureIgnoreCase) == 0;
                if (flag19)
                {
                    num5++;
                }
            }
            // Exact counts are required: both version fields, both numeric validity fields, and
            // exactly one numeric Wj field. For example, a table with only InsVersion is not
            // treated as versioned.
            this.IsVersionizedData = (num == 2);
            this.IsDataWithGueltigkeit = (num2 == 2);
            this.IsDataWithWJ = (num3 == 1);
            // Table u_wb_8002 is never treated as having validity dates, whatever its fields.
            bool flag20 = this.IsDataWithGueltigkeit && !string.IsNullOrEmpty(this.TableName) && this.TableName.Equals("u_wb_8002", StringComparison.InvariantCultureIgnoreCase);
            if (flag20)
            {
                this.IsDataWithGueltigkeit = false;
            }
            this.IsDataWithStapelidentifikator = (num5 > 0);
            this.IsDataWithKostSystem = (num4 < 0);
            return flag;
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
            bool flag = this.FieldList.Count == 0;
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
            string[] array = selectionName.Split(DnstMetadataSelection.splitTablename, StringSplitOptions.RemoveEmptyEntries);
            bool flag2 = array.Length > 1;
            if (flag2)
            {
                // SelectFields[0] and [1] are TABLE_SCHEMA and TABLE_NAME, by the order of the
                // AddField calls above.
                selectStatement.Where.And.Compare(selectStatement.SelectFields[0], array[0], CompareType.Equal);
            }
            bool flag3 = array.Length != 0;
            if (flag3)
            {
                selectStatement.Where.And.Compare(selectStatement.SelectFields[1], array[array.Length > 1 ? 1 : 0], CompareType.Equal);
                // Also accepts tables whose alias in the metadata table-info view equals the name
                // part, via an Or'ed TABLE_NAME IN (subquery).
                ISelectStatement selectStatement2 = dataAccess.SelectionService.CreateSelectStatement();
                selectStatement2.From = dataAccess.SelectionService.CreateTable("TORDEREL.v_irw_Metadata_TableInfo", string.Empty);
                selectStatement2.SelectFields.AddField("TABLENAME");
                selectStatement2.Where.And.Compare(((ITable)selectStatement2.From).CreateField("ALIASNAME", string.Empty), array[array.Length > 1 ? 1 : 0], CompareType.Equal);
                IField fieldByName = selectStatement.SelectFields.GetFieldByName("TABLE_NAME");
                IInCondition condition = dataAccess.SelectionService.CreateInCondition(fieldByName, selectStatement2);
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
                    bool flag4 = this.AliasName.IndexOf('.') < 0 && !dataReader.IsDBNull(0);
                    if (flag4)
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
                    bool flag5 = flag;
                    if (flag5)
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
