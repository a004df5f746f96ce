/*
 * Describes one selection list of the metadata as XML. Its attributes are read as plain strings,
 * and the internal properties turn the where clause, the suppressed columns and the action list
 * into KeyValueList objects through DnstMetadataHlp on first access, then keep the result. Because
 * these parsed lists are cached, changing WhereClauseXml, SuppressedColumnsXml or ActionList after
 * their first use has no effect on later reads. Parent is XmlIgnore, so it is null after
 * deserialization until it is assigned.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    using System;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>Serialisierung des Selection-Elements der Metadaten</summary>
    [Serializable]
    public class DnstMetadataSelectionList
    {
        /// <summary>Name</summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>Scope</summary>
        [XmlAttribute]
        public ScopeOB Scope { get; set; }

        /// <summary>VerwaltTyp</summary>
        [XmlAttribute]
        public int VerwaltTyp { get; set; }

        /// <summary>ObjektName</summary>
        [XmlAttribute]
        public string ObjektName { get; set; }

        /// <summary>ContextForObjekt</summary>
        [XmlAttribute]
        public string ContextForObjekt { get; set; }

        /// <summary>Category</summary>
        [XmlAttribute]
        public DataCategory Category { get; set; }

        /// <summary>Existenz eines Objekts</summary>
        [XmlAttribute("Existence")]
        public string ExistenceXml { get; set; }

        /// <summary>WhereClause</summary>
        [XmlAttribute("Where")]
        public string WhereClauseXml { get; set; }

        /// <summary>SuppressedColumns</summary>
        [XmlAttribute("SuppressedColumns")]
        public string SuppressedColumnsXml { get; set; }

        /// <summary>Ids of columns that has to be checked before duplicate actions</summary>
        [XmlAttribute]
        public string VerifyColumns { get; set; }

        /// <summary>Where-Clause des Metadaten-Eintrags verwenden</summary>
        [XmlAttribute("UseMetaWhere")]
        public string UseMetaWhereClauseXml
        {
            get
            {
                // Returns text only when the flag is true, which bool?.ToString() renders as
                // "True". For false or unset it returns null, and XmlSerializer writes no
                // attribute for a null string, so an explicit UseMetaWhere="false" that was read
                // in is dropped when the object is saved again.
                return this.useMetaWhereClause == true ? this.useMetaWhereClause.ToString() : null;
            }

            set
            {
                // Only a case-insensitive match of "true" under the current culture sets the flag.
                // Values such as "yes" or "1", and null or empty, all give false. An absent
                // attribute never calls this setter, which leaves the field null.
                this.useMetaWhereClause = !string.IsNullOrEmpty(value) &&
                    string.Compare(value, "true", StringComparison.CurrentCultureIgnoreCase) == 0;
            }
        }

        /// <summary>Auch umschlossene Transaktionen mitexportieren</summary>
        [XmlAttribute("ExportTrans")]
        public string ExportEnclosedTransactions { get; set; }

        /// <summary>DependsOn</summary>
        [XmlAttribute]
        public string DependsOn { get; set; }

        /// <summary>Liste der unterstützten Aktionen</summary>
        [XmlAttribute]
        public string ActionList { get; set; }

        /// <summary>Unterverzeichnis im DST, DEV -> DNSTDEV.DST</summary>
        [XmlAttribute]
        public string SubDir { get; set; }

        /// <summary>Liste der einzelnen Selection-Einträge</summary>
        public List<DnstMetadataSelection> Selections { get; set; }

        /// <summary>Liste der ActionId's für die eine Selectionliste gelten soll</summary>
        private KeyValueList supportedActionList;

        /// <summary>SuppressedColumns</summary>
        private KeyValueList suppressedColumnList;

        /// <summary>Where-Clause oder null</summary>
        private KeyValueList whereClause;

        /// <summary>Where-Clause des Metadaten-Eintrags benutzen</summary>
        private bool? useMetaWhereClause;

        /// <summary>Initialisiert eine neue Instanz der DnstMetadataSelectionList-Klasse</summary>
        public DnstMetadataSelectionList()
        {
            // Starts with an empty list, so code that reads Selections on a new instance, or on a
            // deserialized one without Selection entries, gets an empty list rather than null.
            this.Selections = new List<DnstMetadataSelection>();
        }

        /// <summary>Parent</summary>
        [XmlIgnore]
        internal DnstMetadataAction Parent { get; set; }

        /// <summary>WhereClause</summary>
        [XmlIgnore]
        internal KeyValueList WhereClause
        {
            get
            {
                // Parsed at most once. The first read builds the list from WhereClauseXml, or an
                // empty list when that text is null or empty, so callers never get null and later
                // reads return the same cached instance.
                if (this.whereClause == null)
                {
                    if (!string.IsNullOrEmpty(this.WhereClauseXml))
                    {
                        this.whereClause = DnstMetadataHlp.SplitWhereClause(this.WhereClauseXml);
                    }
                    else
                    {
                        this.whereClause = new KeyValueList();
                    }
                }

                return this.whereClause;
            }
        }

        /// <summary>SuppressedColumns</summary>
        [XmlIgnore]
        internal KeyValueList SuppressedColumns
        {
            get
            {
                // Same lazy, cached parse as WhereClause, but the text is split by
                // SplitKeyAliasValueList instead of SplitWhereClause.
                if (this.suppressedColumnList == null)
                {
                    if (!string.IsNullOrEmpty(this.SuppressedColumnsXml))
                    {
                        this.suppressedColumnList = DnstMetadataHlp.SplitKeyAliasValueList(this.SuppressedColumnsXml);
                    }
                    else
                    {
                        this.suppressedColumnList = new KeyValueList();
                    }
                }

                return this.suppressedColumnList;
            }
        }

        /// <summary>Where-Clause des Metadaten-Eintrags benutzen</summary>
        [XmlIgnore]
        internal bool UseMetaWhereClause
        {
            get
            {
                // Null, from an absent attribute, and false both read as false here.
                return this.useMetaWhereClause == true;
            }
        }

        /// <summary>Gibt den Namen zurück als String der DnstMetadataSelectionList</summary>
        /// <returns>ToString</returns>
        public override string ToString()
        {
            // Falls back to the type name when no Name was read, so an unnamed list still yields
            // text.
            return this.Name ?? base.ToString();
        }

        /// <summary>Prüft ob gegebener Aktions-Id die Selectionliste zugeordnet ist</summary>
        /// <param name="actionName">Aktions-Id (z.B. Export, Import etc)</param>
        /// <returns>Boolean</returns>
        internal bool IsSupportedAction(string actionName)
        {
            // A null or empty action name is never supported.
            if (!string.IsNullOrEmpty(actionName))
            {
                // The action list is parsed only once ActionList has text. While it is null or
                // empty, the field stays null and every call returns false, and a later assignment
                // to ActionList is still picked up. After the first parse, further changes are
                // ignored.
                if (this.supportedActionList == null && !string.IsNullOrEmpty(this.ActionList))
                {
                    this.supportedActionList = DnstMetadataHlp.SplitKeyAliasValueList(this.ActionList);
                }

                if (this.supportedActionList != null)
                {
                    // Support means Find returns a non-null entry for the given name; how names
                    // are matched is left to KeyValueList.Find.
                    return this.supportedActionList.Find(actionName) != null;
                }
            }

            return false;
        }
    }
}
