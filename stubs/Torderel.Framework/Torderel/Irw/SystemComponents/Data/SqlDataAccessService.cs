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
    }
}
