/*
 * Describes one column of a table selection: its database name, the alias used in where clauses
 * and in the written data set, its SQL and .NET types, its length and scale, and a role derived
 * from its name. Type data comes either from a type name passed to the constructor or from schema
 * field data attached once through Init or SetMetadata. Both paths end in SetSqlDbAndSystemType,
 * which fills in default lengths and decides whether the value is treated as numeric. Once
 * attached, schema data also supplies the actual column name, key flag, nullability and default
 * value.
 */
using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    /// <summary>
    /// Beschreibt Feldinformationen zu einer Tabelle
    /// </summary>
    internal class DnstMetadataSelectField
    {
        /// <summary>
        /// Unknown is the unset state that makes FieldType derive the role from the field name.
        /// </summary>
        public enum DnstFieldType
        {
            Unknown,
            MdtId,
            Wj,
            WjId,
            KostSystem,
            InsVersion,
            DelVersion,
            RzDelVersion,
            BerechnungsvorschriftId,
            DatumVon,
            DatumBis,
            DataField
        } 
        
        private string fieldName;
        private string aliasName;      
        private System.Type systemType;
        private System.Data.SqlDbType dbType;
        private int length;
        private int numScale;
        private bool isNumeric;
        private DnstFieldType fieldType;
        /// <summary>
        /// Stays true until schema data says otherwise, so a field without schema data counts as a
        /// key and as not nullable.
        /// </summary>
        private bool isPrimaryKey = true;       // bei einer Selektion von Feldern einer Tablle der Datenbank
        private IFieldData fieldData;

        /// <summary>
        /// Feldname in der Datenbank
        /// </summary>
        public virtual string FieldName
        {
            get
            {
                // An explicitly set name wins; otherwise the schema field's name is used, and the
                // result is null when neither exists.
                if (string.IsNullOrEmpty(this.fieldName))
                    return (this.fieldData != null) ? this.fieldData.Name : null;
                return this.fieldName;
            }
            set
            {
                this.fieldName = value;
            }
        }

        /// <summary>
        /// Alias des Felds wie im Selection-Kommando für die Where-Klausel zu verwenden und im zu schreibenden Bestand.
        /// </summary>
        public virtual string FieldAlias
        {
            get
            {
                // Falls back to FieldName, so the alias is never empty while a name is known.
                if (string.IsNullOrEmpty(this.aliasName))
                    return this.FieldName;
                else
                    return this.aliasName;
            }
            set
            {
                this.aliasName = value;
            }
        }

        public virtual bool IsNumeric
        {
            get { return this.isNumeric; }
            set { this.isNumeric = value; }
        }

        public virtual System.Type SystemType
        {
            get { return this.systemType; }
            set { this.systemType = value; }
        }

        public virtual SqlDbType DbType
        {
            get { return this.dbType; }
            set { this.dbType = value; }
        }

        public virtual int Length
        {
            get { return this.length; }
            set { this.length = value; }
        }

        public virtual int NumericScale
        {
            get { return this.numScale; }
            set { this.numScale = value; }
        }

        public DnstFieldType FieldType
        {
            get
            {
                // The role is computed on first read and cached, and setting Unknown makes the
                // next read derive it again. Matching ignores case: BmId counts as MdtId, WbId
                // counts as Wj, and any other name, including null, is a plain DataField. Example:
                // "wbid" yields Wj.
                if (this.fieldType == DnstFieldType.Unknown)
                {
                    string fldName = this.FieldName;
                    if (string.Compare(fldName, "MdtId", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.MdtId;
                    else if (string.Compare(fldName, "BmId", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.MdtId;
                    else if (string.Compare(fldName, "WJ", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.Wj;
                    else if (string.Compare(fldName, "WbId", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.Wj;
                    else if (string.Compare(fldName, "KostSystemNr", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.KostSystem;
                    else if (string.Compare(fldName, "WjId", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.WjId;
                    else if (string.Compare(fldName, "InsVersion", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.InsVersion;
                    else if (string.Compare(fldName, "DelVersion", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.DelVersion;
                    else if (string.Compare(fldName, "DelVersionRz", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.RzDelVersion;
                    else if (string.Compare(fldName, "BerechnungsvorschriftId", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.BerechnungsvorschriftId;
                    else if (string.Compare(fldName, "DatumVon", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.DatumVon;
                    else if (string.Compare(fldName, "DatumBis", System.StringComparison.OrdinalIgnoreCase) == 0)
                        this.fieldType = DnstFieldType.DatumBis;
                    else
                        this.fieldType = DnstFieldType.DataField;
                }
                return this.fieldType;
            }
            set
            {
                this.fieldType = value;
            }
        }

        public bool IsPrimaryKey
        {
            get { return this.isPrimaryKey; }
        }

        public bool IsNullable
        {
            get { return this.fieldData?.IsNullable ?? !this.isPrimaryKey; }
        }

        public object DefaultValue
        {
            get { return this.fieldData?.DefaultValue; }
        }

        public DnstMetadataSelectField()
        {
        }

        public DnstMetadataSelectField(string fieldName, string aliasName, string dbName, int length, int numScale)
        {
            this.fieldName = fieldName;
            this.aliasName = aliasName;
            this.SetSqlDbAndSystemType(dbName, length, numScale);
        }

        public virtual bool Init(IFieldData curFieldData, KeyValueList aliasList)
        {
            this.SetMetadata(null, curFieldData);

            // The alias list is consulted only when no alias was given, looking up the entry keyed
            // by the field name, which SetMetadata may have supplied from the schema.
            if (string.IsNullOrEmpty(this.aliasName) && aliasList != null)
            {
                KeyValue aliasKv = aliasList.Find(this.fieldName);
                if (aliasKv != null)
                    this.aliasName = aliasKv.Alias;
            }

            // Returns true when a field name is known afterwards.
            return !string.IsNullOrEmpty(this.fieldName);
        }

        public void SetSqlDbAndSystemType(string dbName, int length, int numScale)
        {
            // "bit" is handled directly as a non-numeric bool column; any other name is looked up
            // in the shared type dictionary.
            if (dbName.Equals("bit", StringComparison.OrdinalIgnoreCase))
            {
                this.SetSqlDbAndSystemType(SqlDbType.Bit, typeof(bool), length, numScale, false);
            }
            else
            {
                DataTypeInformation dt = DataTypeDictionary.Dictionary[dbName];
                this.SetSqlDbAndSystemType(dt.DataBaseType, dt.FrameworkType, length, numScale, dt.IsNumeric);
            }
        }
        public void SetSqlDbAndSystemType(SqlDbType dbType, System.Type systemType, int length, int numScale, bool isNumeric)
        {
            this.dbType = dbType;
            this.systemType = systemType;
            this.isNumeric = isNumeric;

            // A length of 0, or one above the type's maximum digit count, is replaced by that
            // maximum: 20 for BigInt, 11 for Int, 5 for SmallInt and 3 for TinyInt. Example: Int
            // with length 0 becomes 11, and Int with length 4 stays 4.
            this.length = length;
            this.numScale = numScale;

            // Länge für numerische Werte schätzen
            if (this.dbType == SqlDbType.BigInt)
            {
                if (this.length == 0 || this.length > 20)
                    this.length =  20;                  // Bigint. 64-bit range, 0 to 9223372036854775807
            }
            else if (this.dbType == SqlDbType.Int)
            {
                if (this.length == 0 || this.length > 11)
                    this.length = 11;                   // Int. 32-bit range, 0 to 2147483647.
            }
            else if (this.dbType == SqlDbType.SmallInt)
            {
                if (this.length == 0 || this.length > 5)
                    this.length = 5;                    // SmallInt. 16-bit range, 0 to 65535
            }
            else if (this.dbType == SqlDbType.TinyInt)    // 8-bit range, 0 to 255
            {
                // TinyInt always counts as numeric, whatever the caller passed.
                this.isNumeric = true;
                if (this.length == 0 || this.length > 3)
                    this.length = 3;                
            }
            else if (this.dbType == SqlDbType.Image)
            {
                // Image columns are handled as VarBinary of byte[] with length -1, the unbounded
                // size, which also makes IsBlob true.
                this.dbType = SqlDbType.VarBinary;
                this.systemType = typeof(byte[]);
                this.isNumeric = false;
                this.length = -1;
            }
            else if (this.dbType == SqlDbType.Text || this.dbType == SqlDbType.Xml)    // TEXT-Felder können in dieser Version nicht als Parameter verarbeitet werden
            {
                this.isNumeric = false;
            }
            // Float and double never count as numeric, whatever earlier steps decided, so
            // numeric(19,2) reported as double ends up non-numeric.
            if(this.isNumeric)
            {
                // für number(19,2) wird System.Type=double zurückgegeben. Bei der Wertübergabe kommt eine FormatException. Deshalb
                if (this.systemType == typeof(double) || this.systemType == typeof(float))
                    this.isNumeric = false;
            }
        }

        public void SetMetadata(ITableData tableData, IFieldData curFieldData)
        {
            // Runs only once: when field data is already attached, later calls change nothing.
            if (this.fieldData == null)
            {
                if (tableData != null || curFieldData != null)
                {
                    // Field data passed in directly wins over a search of the table's fields,
                    // which compares names ignoring case.
                    if (curFieldData != null)
                        this.fieldData = curFieldData;

                    if (tableData != null && this.fieldData == null)
                    {
                        // alternativ im Scheam nach den entsprechenden Spalteninformationen suchen
                        foreach (IFieldData fd in tableData.Fields)
                        {
                            if (string.Compare(fd.Name, this.FieldName, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                this.fieldData = fd;
                                break;
                            }
                        }
                    }
                    if (this.fieldData != null)
                    {
                        // Types, length and scale come from the schema, and the column name is
                        // overwritten with the schema's spelling.
                        this.SetSqlDbAndSystemType(this.fieldData.SQLDbType, this.fieldData.SystemType, this.fieldData.FieldLength, this.fieldData.NumericScale, this.fieldData.Type == FieldTypes.Number);
                        this.fieldName = this.fieldData.Name;
                        this.isPrimaryKey = this.fieldData.IsKeyField;
                    }
                    if (tableData != null)
                    {
                        // This check applies whenever tableData is given, even if no matching
                        // field was found, and the table name comparison is case-sensitive.
                        // FieldType is derived before being overridden, so a Wj column of this
                        // table becomes an ordinary DataField.
                        if (tableData.TableName.Equals("u_anl_MdtWjBereich"))
                        {
                            if (this.FieldType == DnstMetadataSelectField.DnstFieldType.Wj)
                                this.FieldType = DnstMetadataSelectField.DnstFieldType.DataField;           // das WJ-Feld muss mit in den Bestand
                        }
                    }
                }
            }
        }

        /// <param name="specialFormatVersion">Version des Formats für Bestände. Mit dieser Version wird die Art des Schreibens vom Framework unterschieden.</param>
        public virtual bool IsBlob(int specialFormatVersion)
        {
            // die tatsächlichen Daten davon lesen wir im E_ADOSQLDataReader.Read
            bool isBlob = false;
            // Returns true only for byte[] columns, which includes Image columns converted in
            // SetSqlDbAndSystemType.
            isBlob = this.systemType == typeof(byte[]);
            return isBlob;
        }
    }
}
