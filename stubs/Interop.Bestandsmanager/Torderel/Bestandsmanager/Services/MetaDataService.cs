// Stand-in for the application's IMetaDataService service as the Bestandsmanager (part 005) needs it from the
// container: the tables of the data dictionary are read from the database's schema (INFORMATION_SCHEMA through
// the connection of the main context's data path, else the program's "Irw" database), the values of data
// elements from the project inventory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IMetaDataService), AddOnDemand = true)]
    public class MetaDataService : IMetaDataService
    {
        [ServiceDependency(Required = false)]
        public IMainContextManager MainContextManager { get; set; }

        /// <summary>The data element with the id from the project inventory (Buchen: value ranges); null when the inventory has none.</summary>
        dynamic IMetaDataService.GetDataelement<T>(dynamic a1)
        {
            object element = Inventory().GetDataelement((int)a1);
            return element is T ? (T)element : default(T);
        }

        /// <summary>GetDataelementSingleValue(id, value): the value of the enumeration data element (null when it has none).</summary>
        dynamic IMetaDataService.GetDataelementSingleValue(params object[] args)
        {
            var element = Inventory().GetDataelement(Convert.ToInt32(args[0], CultureInfo.InvariantCulture)) as ISingleValueEnumerationDataelement;
            return element == null ? null : element.GetSingleValue(Convert.ToString(args[1], CultureInfo.InvariantCulture));
        }

        bool IMetaDataService.IsInitialDatapath(string datapath, string metaDataPath) { return false; }
        Torderel.Irw.Kernel.DatabaseInfo IMetaDataService.MetaDataPath { get { return null; } }

        /// <summary>
        /// Table(name): the table of a data-object type or alias (e.g. "AllgemeineMdtDaten": torderel.u_irw_AllgemeineMdtDaten)
        /// or named with its schema, with its columns in order (type, length, scale, nullable) and its primary key;
        /// null when the database has no such table.
        /// </summary>
        dynamic IMetaDataService.Table(params object[] args)
        {
            string name = StatementDataAccess.TableName((string)args[0]);
            string[] parts = name.Split('.');
            DatabaseInfo database = MainContextManager == null || MainContextManager.MainContext == null ? null : MainContextManager.MainContext.DatabaseInfo;
            var command = new SqlCommand("SELECT TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE"
                + " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @p0 AND TABLE_NAME = @p1 ORDER BY ORDINAL_POSITION");
            command.Parameters.AddWithValue("@p0", parts[0]);
            command.Parameters.AddWithValue("@p1", parts[parts.Length - 1]);
            var table = new TableData { Fields = new List<IFieldData>(), PrimaryKeyFields = new List<IFieldData>() };
            using (IDataReader reader = StatementDataAccess.ExecuteReader(database, command))
            {
                while (reader.Read())
                {
                    table.TableName = reader.GetString(1);
                    table.FullTableName = reader.GetString(0) + "." + reader.GetString(1);
                    table.Fields.Add(FieldData.Of(reader.GetString(2), reader.GetString(3),
                        reader.IsDBNull(4) ? (reader.IsDBNull(5) ? 0 : Convert.ToInt32(reader.GetValue(5))) : reader.GetInt32(4),
                        reader.IsDBNull(6) ? 0 : Convert.ToInt32(reader.GetValue(6)), reader.GetString(7) == "YES"));
                }
            }
            if (table.Fields.Count == 0)
                return null;
            table.AliasName = System.Text.RegularExpressions.Regex.Replace(table.TableName, "^[uv]_[a-z]+_", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // the table's id in the database (the data dictionary's file id)
            var id = new SqlCommand("SELECT OBJECT_ID(@p0)");
            id.Parameters.AddWithValue("@p0", table.FullTableName);
            object fileId = StatementDataAccess.ExecuteScalar(database, id);
            table.FileId = fileId is DBNull || fileId == null ? 0 : Convert.ToInt32(fileId);
            var keys = new SqlCommand("SELECT CAST(k.COLUMN_NAME AS varchar(128)) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS c JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE k"
                + " ON k.CONSTRAINT_SCHEMA = c.CONSTRAINT_SCHEMA AND k.CONSTRAINT_NAME = c.CONSTRAINT_NAME"
                + " WHERE c.CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_SCHEMA = @p0 AND c.TABLE_NAME = @p1 ORDER BY k.ORDINAL_POSITION");
            keys.Parameters.AddWithValue("@p0", table.FullTableName.Split('.')[0]);
            keys.Parameters.AddWithValue("@p1", table.TableName);
            using (IDataReader reader = StatementDataAccess.ExecuteReader(database, keys))
            {
                while (reader.Read())
                {
                    IFieldData key = table.Fields.First(f => string.Equals(f.Name, reader.GetString(0), StringComparison.OrdinalIgnoreCase));
                    key.IsKeyField = true;
                    table.PrimaryKeyFields.Add(key);
                }
            }
            return table;
        }

        private static IProjectInventory Inventory()
        {
            return DataelementValueTypeConverter.DefaultDataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory");
        }

        /// <summary>A table of the data dictionary.</summary>
        private class TableData : ITableData
        {
            public dynamic AliasName { get; set; }
            public IList<IFieldData> Fields { get; set; }
            public dynamic FileId { get; set; }
            public dynamic FullTableName { get; set; }
            public dynamic PrimaryKeyFields { get; set; }
            public dynamic TableName { get; set; }
        }

        /// <summary>A column of a table of the data dictionary: its SQL Server type, and the type of its values.</summary>
        private class FieldData : IFieldData
        {
            public static FieldData Of(string name, string dataType, int length, int scale, bool nullable)
            {
                SqlDbType dbType = dataType == "numeric" ? SqlDbType.Decimal : (SqlDbType)Enum.Parse(typeof(SqlDbType), dataType, true);
                Type systemType;
                switch (dbType)
                {
                    case SqlDbType.Int: systemType = typeof(int); break;
                    case SqlDbType.SmallInt: systemType = typeof(short); break;
                    case SqlDbType.TinyInt: systemType = typeof(byte); break;
                    case SqlDbType.BigInt: systemType = typeof(long); break;
                    case SqlDbType.Bit: systemType = typeof(bool); break;
                    case SqlDbType.Decimal: case SqlDbType.Money: systemType = typeof(decimal); break;
                    case SqlDbType.Float: systemType = typeof(double); break;
                    case SqlDbType.Real: systemType = typeof(float); break;
                    case SqlDbType.DateTime: case SqlDbType.Date: case SqlDbType.SmallDateTime: case SqlDbType.DateTime2: systemType = typeof(DateTime); break;
                    case SqlDbType.VarBinary: case SqlDbType.Binary: case SqlDbType.Image: systemType = typeof(byte[]); break;
                    case SqlDbType.UniqueIdentifier: systemType = typeof(Guid); break;
                    default: systemType = typeof(string); break;
                }
                bool number = systemType != typeof(string) && systemType != typeof(DateTime) && systemType != typeof(byte[]) && systemType != typeof(Guid) && systemType != typeof(bool);
                return new FieldData
                {
                    Name = name, PropertyName = name, SQLDbType = dbType, SystemType = systemType, FieldLength = length, NumericScale = scale,
                    IsNullable = nullable, IsKeyField = false, Ascending = true, Type = number ? FieldTypes.Number : null
                };
            }

            public dynamic Ascending { get; set; }
            public dynamic DefaultValue { get; set; }
            public dynamic FieldLength { get; set; }
            public dynamic IsKeyField { get; set; }
            public dynamic IsNullable { get; set; }
            public dynamic Name { get; set; }
            public string PropertyName { get; set; }
            public dynamic NumericScale { get; set; }
            public dynamic SQLDbType { get; set; }
            public dynamic SystemType { get; set; }
            public dynamic Type { get; set; }
        }
    }
}
