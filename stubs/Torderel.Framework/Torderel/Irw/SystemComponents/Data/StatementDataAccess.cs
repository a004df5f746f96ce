// Part of the host stand-in's data layer: runs the statement builder's statements on the database of a data
// path (the connection SqlDataAccessService hands out: the SQL Server stand-in) with their values as
// parameters, fills data-object lists with the rows (each object takes the values of the columns named like its
// properties) and writes the changed rows of a list back by their row state. A type name AnlX names the table
// torderel.u_anl_X, any other name X the table torderel.u_irw_X; a name with a schema is the table itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.Statements;

namespace Torderel.Irw.SystemComponents.Data
{
    public static class StatementDataAccess
    {
        /// <summary>The database table of a type name (alias).</summary>
        public static string TableName(string alias)
        {
            if (alias.IndexOf('.') >= 0)
            {
                return alias;
            }
            if (alias.StartsWith("Anl", StringComparison.Ordinal) && alias.Length > 3 && char.IsUpper(alias[3]))
            {
                return "torderel.u_anl_" + alias.Substring(3);
            }
            if (alias.StartsWith("u_", StringComparison.OrdinalIgnoreCase))
            {
                return "torderel." + alias;     // a table's own name (u_krw_2004)
            }
            return "torderel.u_irw_" + alias;
        }

        /// <summary>The database of a context or a data path's DatabaseInfo.</summary>
        public static DatabaseInfo DatabaseOf(object contextOrDatabase)
        {
            var context = contextOrDatabase as Context;
            return context != null ? context.DatabaseInfo : contextOrDatabase as DatabaseInfo;
        }

        /// <summary>The command of a statement (select, delete, or a filter on all columns of the list type's table).</summary>
        public static SqlCommand CreateCommand(object statement, Type listType)
        {
            var parameters = new List<object>();
            string sql;
            if (statement is ExtendedSelectStatement)
                sql = ((ExtendedSelectStatement)statement).ToSql(parameters);
            else if (statement is DeleteStatement)
                sql = ((DeleteStatement)statement).ToSql(parameters);
            else
                sql = SelectOf(listType, statement).ToSql(parameters);
            var command = new SqlCommand(sql);
            for (int i = 0; i < parameters.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i.ToString(CultureInfo.InvariantCulture), parameters[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>A select of all columns of the list type's table, restricted by the filter (or null: all rows).</summary>
        public static ExtendedSelectStatement SelectOf(Type listType, object filter)
        {
            if (listType == null)
                throw new ArgumentException("A filter needs the list type whose table it filters.");
            ExtendedSelectStatement select = ExtendedSelectStatement.Complete(DataObjectTypes.NameOfList(listType));
            if (filter != null)
                ((WhereClause)select.Where).Add(filter);
            return select;
        }

        /// <summary>Runs the statement; the reader owns the connection.</summary>
        public static IDataReader ExecuteReader(DatabaseInfo databaseInfo, object statement)
        {
            return ExecuteReader(databaseInfo, CreateCommand(statement, null));
        }

        public static IDataReader ExecuteReader(DatabaseInfo databaseInfo, SqlCommand command)
        {
            SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo);
            try
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        public static int ExecuteNonQuery(DatabaseInfo databaseInfo, SqlCommand command)
        {
            using (SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo))
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(DatabaseInfo databaseInfo, SqlCommand command)
        {
            using (SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo))
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteScalar();
            }
        }

        /// <summary>The rows of the statement (or of the filter on the list type's table) as a table.</summary>
        public static DataTable ReadTable(DatabaseInfo databaseInfo, object statement, Type listType)
        {
            var table = new DataTable(DataObjectTypes.NameOfList(listType));
            using (IDataReader reader = ExecuteReader(databaseInfo, CreateCommand(statement, listType)))
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>A new list of type T (the class for the list interface T) holding the selected rows.</summary>
        public static T Read<T>(DatabaseInfo databaseInfo, object statementOrFilter) where T : class
        {
            return (T)Read(typeof(T), databaseInfo, statementOrFilter);
        }

        /// <summary>The rows of the statement or filter as a list of the type; read in a context: the client's rows (InContext).</summary>
        public static object Read(Type listType, object contextOrDatabase, object statementOrFilter)
        {
            return Fill(listType, ReadTable(DatabaseOf(contextOrDatabase), InContext(contextOrDatabase, statementOrFilter, listType), listType));
        }

        /// <summary>
        /// A read in a client's context: where a table the statement reads (or the list type's, for a filter) has
        /// the columns MdtId, WJ and DelVersion, it reads only the context's client, its year (WJ: the year's first
        /// day, as Context.WjBegin) and the current rows (DelVersion 2147483647); so does each table of a join and
        /// each sub-select read as a table. Read with a DatabaseInfo, or from a function: the statement as it is.
        /// </summary>
        public static object InContext(object contextOrDatabase, object statementOrFilter, Type listType)
        {
            var context = contextOrDatabase as Context;
            if (context == null || statementOrFilter is DeleteStatement)
                return statementOrFilter;
            var statement = statementOrFilter as ExtendedSelectStatement;
            ExtendedSelectStatement select = statement != null ? statement.Clone() : SelectOf(listType, statementOrFilter);
            var from = select.From as DataSource;
            if (from == null)
                return statementOrFilter;
            select.From = InContext(context, from, (WhereClause)select.Where);
            return select;
        }

        /// <summary>The source with its sub-selects read in the context; the conditions on its tables added to where (the joins are inner joins).</summary>
        private static DataSource InContext(Context context, DataSource source, WhereClause where)
        {
            var join = source as JoinSource;
            if (join != null)
                return new JoinSource(join.JoinType, InContext(context, join.Left, where), InContext(context, join.Right, where)) { On = join.On };
            var subSelect = source as SubSelectTable;
            if (subSelect != null)
                return new SubSelectTable((ExtendedSelectStatement)InContext(context, subSelect.Select, null), subSelect.Alias);
            var table = source as TableSource;
            if (table == null)
                return source;
            IList<string> columns = TableColumns(context.DatabaseInfo, table.TableName);
            if (columns.Contains("mdtid"))
                where.Add(new CompareCondition(new ExtendedField(table.Alias, "MdtId"), context.MdtId, Framework.Data.StatementManager.CompareType.Equal));
            if (columns.Contains("wj"))
                where.Add(new CompareCondition(new ExtendedField(table.Alias, "WJ"), context.WjBegin, Framework.Data.StatementManager.CompareType.Equal));
            if (columns.Contains("delversion"))
                where.Add(new CompareCondition(new ExtendedField(table.Alias, "DelVersion"), int.MaxValue, Framework.Data.StatementManager.CompareType.Equal));
            return source;
        }

        private static readonly Dictionary<string, IList<string>> ColumnsOfTables = new Dictionary<string, IList<string>>();

        /// <summary>The columns (lower case) of a table "schema.name" of the database, from INFORMATION_SCHEMA.COLUMNS.</summary>
        public static IList<string> TableColumns(DatabaseInfo databaseInfo, string tableName)
        {
            string key = (databaseInfo == null ? null : databaseInfo.Datapath) + "|" + tableName.ToLowerInvariant();
            lock (ColumnsOfTables)
            {
                IList<string> columns;
                if (ColumnsOfTables.TryGetValue(key, out columns))
                    return columns;
            }
            string[] parts = tableName.Split('.');
            var command = new SqlCommand("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @p0 AND TABLE_NAME = @p1");
            command.Parameters.AddWithValue("@p0", parts.Length > 1 ? parts[parts.Length - 2] : "torderel");
            command.Parameters.AddWithValue("@p1", parts[parts.Length - 1]);
            var found = new List<string>();
            using (IDataReader reader = ExecuteReader(databaseInfo, command))
            {
                while (reader.Read())
                    found.Add(reader.GetString(0).ToLowerInvariant());
            }
            lock (ColumnsOfTables)
            {
                ColumnsOfTables[key] = found;
            }
            return found;
        }

        /// <summary>A list of the type holding one object per row of the table.</summary>
        public static object Fill(Type listType, DataTable table)
        {
            Type listClass = DataObjectTypes.ClassOf(listType);
            object list = Activator.CreateInstance(listClass);
            MethodInfo fill = listClass.GetMethod("FillMappedFromDataTable", new[] { typeof(DataTable) });
            if (fill != null)
            {
                fill.Invoke(list, new object[] { table });
                return list;
            }
            var dataObjectList = list as Torderel.Framework.Data.Daly.DataObjects.DataObjectList;
            if (dataObjectList != null)
            {
                foreach (DataRow row in table.Rows)
                    dataObjectList.DataContainer.ImportRow(row);
                dataObjectList.DataContainer.AcceptChanges();
                return list;
            }
            Type itemClass = DataObjectTypes.ClassOf(DataObjectTypes.ItemType(listClass));
            var items = (IList)list;
            foreach (DataRow row in table.Rows)
            {
                object item = Activator.CreateInstance(itemClass);
                foreach (DataColumn column in table.Columns)
                    DataObjectTypes.SetValue(item, column.ColumnName, row[column]);
                items.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes the changed rows of a list's container to the table of its type: added rows are inserted,
        /// changed rows updated and deleted rows deleted, each found by the values it was read with; then the
        /// changes are accepted. Returns the number of rows written.
        /// </summary>
        public static int Write(DatabaseInfo databaseInfo, object list)
        {
            DataTable container = Container(list);
            if (container == null)
                throw new ArgumentException("The list " + list.GetType().FullName + " keeps no rows to write.");
            PropertyInfo typeName = list.GetType().GetProperty("TypeName", BindingFlags.Public | BindingFlags.Instance)
                ?? list.GetType().GetProperty("Name", BindingFlags.Public | BindingFlags.Instance);
            string name = typeName == null ? null : typeName.GetValue(list, null) as string;
            string table = TableName(string.IsNullOrEmpty(name) ? DataObjectTypes.NameOfList(list.GetType()) : name);
            int written = 0;
            using (SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    foreach (DataRow row in container.Rows.Cast<DataRow>().ToList())
                    {
                        SqlCommand command = RowCommand(table, row);
                        if (command == null)
                            continue;
                        command.Connection = connection;
                        command.Transaction = transaction;
                        written += command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
            container.AcceptChanges();
            return written;
        }

        public static DataTable Container(object list)
        {
            PropertyInfo property = list.GetType().GetProperty("DataContainer", BindingFlags.Public | BindingFlags.Instance);
            return property == null ? null : property.GetValue(list, null) as DataTable;
        }

        private static SqlCommand RowCommand(string table, DataRow row)
        {
            var command = new SqlCommand();
            var columns = row.Table.Columns.Cast<DataColumn>().ToList();
            Func<object, string> parameter = value =>
            {
                string name = "@p" + command.Parameters.Count.ToString(CultureInfo.InvariantCulture);
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
                return name;
            };
            Func<string> where = () => string.Join(" AND ", columns.Select(c =>
            {
                object original = row[c, DataRowVersion.Original];
                return ExtendedField.Quote(c.ColumnName) + (original is DBNull ? " IS NULL" : " = " + parameter(original));
            }));
            switch (row.RowState)
            {
                case DataRowState.Added:
                    var set = columns.Where(c => !(row[c] is DBNull)).ToList();
                    command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", set.Select(c => ExtendedField.Quote(c.ColumnName)))
                        + ") VALUES (" + string.Join(", ", set.Select(c => parameter(row[c]))) + ")";
                    return command;
                case DataRowState.Modified:
                    string values = string.Join(", ", columns.Select(c => ExtendedField.Quote(c.ColumnName) + " = " + parameter(row[c])));
                    command.CommandText = "UPDATE " + table + " SET " + values + " WHERE " + where();
                    return command;
                case DataRowState.Deleted:
                    command.CommandText = "DELETE FROM " + table + " WHERE " + where();
                    return command;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Runs a stored procedure. The arguments after the name are parameter names and values in turn, or
        /// SqlParameters; a leading argument that is neither (a cancel manager) is passed over. Returns the
        /// procedure's return value.
        /// </summary>
        public static int ExecuteStoredProcedure(DatabaseInfo databaseInfo, string procedureName, IList<object> arguments)
        {
            var command = new SqlCommand(procedureName) { CommandType = CommandType.StoredProcedure };
            int i = 0;
            if (arguments.Count % 2 == 1 && !(arguments[0] is SqlParameter) && !(arguments[0] is string))
                i = 1;
            while (i < arguments.Count)
            {
                var sqlParameter = arguments[i] as SqlParameter;
                if (sqlParameter != null)
                {
                    command.Parameters.Add(sqlParameter);
                    i++;
                    continue;
                }
                string name = Convert.ToString(arguments[i], CultureInfo.InvariantCulture);
                command.Parameters.AddWithValue(name.StartsWith("@", StringComparison.Ordinal) ? name : "@" + name,
                    i + 1 < arguments.Count ? arguments[i + 1] ?? DBNull.Value : DBNull.Value);
                i += 2;
            }
            var returnValue = new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };
            command.Parameters.Add(returnValue);
            ExecuteNonQuery(databaseInfo, command);
            return returnValue.Value is int ? (int)returnValue.Value : 0;
        }

        public static InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo)
        {
            using (SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo))
            {
                return new InternalDataAccessInfo(databaseInfo, connection.ConnectionString);
            }
        }
    }
}
