// Stand-in for the system component's SQL data access service: a closed SqlConnection built from the
// connection string named after the data path in the <connectionStrings> of the program's .config file
// (each data path has its database), else from the one named "Irw".
using System;
using System.Configuration;
using System.Data.SqlClient;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data
{
    [Service(typeof(ISqlDataAccessService), AddOnDemand = true)]
    public class SqlDataAccessService : ISqlDataAccessService
    {
        public const string ConnectionStringName = "Irw";

        public SqlConnection GetSqlConnection(DatabaseInfo databaseInfo)
        {
            ConnectionStringSettings setting = (databaseInfo != null && !string.IsNullOrEmpty(databaseInfo.Datapath)
                ? ConfigurationManager.ConnectionStrings[databaseInfo.Datapath] : null)
                ?? ConfigurationManager.ConnectionStrings[ConnectionStringName];
            if (setting == null)
                throw new InvalidOperationException("Connection string '" + ConnectionStringName + "' missing in " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            return new SqlConnection(setting.ConnectionString);
        }

        public System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, string sql)
        {
            SqlConnection connection = GetSqlConnection(databaseInfo);
            try
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                return command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }
        public System.Data.SqlClient.SqlCommand CreateCommand(string commandText, System.Data.CommandType commandType)
        {
            return new System.Data.SqlClient.SqlCommand(commandText) { CommandType = commandType };
        }

        public System.Data.SqlClient.SqlParameter CreateParameter(string name, object value, System.Data.ParameterDirection direction)
        {
            return new System.Data.SqlClient.SqlParameter(name, value ?? DBNull.Value) { Direction = direction };
        }

        public System.Data.SqlClient.SqlParameter CreateParameter(string name, string typeName, object value, System.Data.SqlDbType dbType, int size, System.Data.ParameterDirection direction)
        {
            var p = new System.Data.SqlClient.SqlParameter(name, dbType, size) { Value = value ?? DBNull.Value, Direction = direction };
            if (!string.IsNullOrEmpty(typeName))
                p.TypeName = typeName;
            return p;
        }

        /// <summary>Adds the given parameters (SqlParameters or name/value pairs) to the command and returns its return-value parameter.</summary>
        public System.Data.SqlClient.SqlParameter CreateParameter(System.Data.SqlClient.SqlCommand command, params object[] parameters)
        {
            parameters = parameters ?? new object[0];
            for (int i = 0; i < parameters.Length; i++)
            {
                var p = parameters[i] as System.Data.SqlClient.SqlParameter;
                if (p == null && parameters[i] is string && i + 1 < parameters.Length)
                    p = new System.Data.SqlClient.SqlParameter((string)parameters[i], parameters[++i] ?? DBNull.Value);   // a name, then its value
                if (p != null)
                    command.Parameters.Add(p);
            }
            var ret = new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int) { Direction = System.Data.ParameterDirection.ReturnValue };
            command.Parameters.Add(ret);
            return ret;
        }

        public int ExecuteNonQuery(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            return ExecuteNonQuery(databaseInfo, command, null);
        }

        public int ExecuteNonQuery(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command, object cancelManager)
        {
            using (SqlConnection connection = Open(databaseInfo, command))
            {
                return command.ExecuteNonQuery();
            }
        }


        public System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, string commandText, object cancelManager)
        {
            return ExecuteReader(databaseInfo, CreateCommand(commandText, System.Data.CommandType.Text), cancelManager);
        }

        /// <summary>The reader owns the connection: closing the reader closes it.</summary>
        public System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command, object cancelManager)
        {
            Open(databaseInfo, command);
            return command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }

        public object ExecuteScalar(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            using (SqlConnection connection = Open(databaseInfo, command))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>Runs a stored procedure; the arguments are parameter names and values in turn.</summary>
        public int ExecuteStoredProcedure(DatabaseInfo databaseInfo, string procedureName, params object[] namesAndValues)
        {
            var command = CreateCommand(procedureName, System.Data.CommandType.StoredProcedure);
            for (int i = 0; namesAndValues != null && i + 1 < namesAndValues.Length; i += 2)
                command.Parameters.AddWithValue(Convert.ToString(namesAndValues[i]), namesAndValues[i + 1] ?? DBNull.Value);
            return ExecuteNonQuery(databaseInfo, command);
        }

        /// <summary>Opens a connection to the data path's database (which the server holds).</summary>
        public void OpenOrCreateDatapath(DatabaseInfo databaseInfo)
        {
            using (SqlConnection connection = GetSqlConnection(databaseInfo))
            {
                connection.Open();
            }
        }

        private SqlConnection Open(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            if (command.Connection != null)
            {
                if (command.Connection.State != System.Data.ConnectionState.Open)
                    command.Connection.Open();
                return null;
            }
            SqlConnection connection = GetSqlConnection(databaseInfo);
            connection.Open();
            command.Connection = connection;
            return connection;
        }

        public object ExecuteScalar(IDatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            return ExecuteScalar(databaseInfo as DatabaseInfo, command);
        }
    }
}
