// Part of the host stand-in: runs the statement builder's selects on the database behind ISqlDataAccessService
// (the SQL Server stand-in) and fills data-object lists with the rows. A table alias AnlX names the table
// torderel.u_anl_X, any other alias the table torderel.<alias>.
using System;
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
        /// <summary>The database table of a table alias.</summary>
        public static string TableName(string alias)
        {
            if (alias.StartsWith("Anl", StringComparison.Ordinal) && alias.Length > 3)
            {
                return "torderel.u_anl_" + alias.Substring(3);
            }
            return "torderel." + alias;
        }

        public static IDataReader ExecuteReader(DatabaseInfo databaseInfo, IExtendedSelectStatement statement)
        {
            var select = (ExtendedSelectStatement)statement;
            var parameters = new List<object>();
            string sql = select.ToSql(TableName(select.Alias), parameters);
            SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo);
            try
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                for (int i = 0; i < parameters.Count; i++)
                {
                    command.Parameters.AddWithValue("@p" + i.ToString(CultureInfo.InvariantCulture), parameters[i]);
                }
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>A new list of type T (the class registered for the interface T) holding the selected rows.</summary>
        public static T Read<T>(DatabaseInfo databaseInfo, IExtendedSelectStatement statement) where T : class
        {
            var table = new DataTable();
            using (IDataReader reader = ExecuteReader(databaseInfo, statement))
            {
                table.Load(reader);
            }
            object list = Activator.CreateInstance(ListType(typeof(T)));
            MethodInfo fill = list.GetType().GetMethod("FillMappedFromDataTable", new[] { typeof(DataTable) });
            fill.Invoke(list, new object[] { table });
            return (T)list;
        }

        public static InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo)
        {
            using (SqlConnection connection = new SqlDataAccessService().GetSqlConnection(databaseInfo))
            {
                return new InternalDataAccessInfo(databaseInfo, connection.ConnectionString);
            }
        }

        /// <summary>The list class of a list interface: the one registered for it in the type catalogue.</summary>
        private static Type ListType(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
            {
                return type;
            }
            Type[] candidates = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();
            Type registered = candidates.FirstOrDefault(t => t.GetCustomAttributes(typeof(IrwTypeCatalogEntryAttribute), false)
                .Cast<IrwTypeCatalogEntryAttribute>().Any(a => a.Type == type));
            Type found = registered ?? candidates.FirstOrDefault();
            if (found == null)
            {
                throw new InvalidOperationException("No list class implements " + type.FullName + ".");
            }
            return found;
        }
    }
}
