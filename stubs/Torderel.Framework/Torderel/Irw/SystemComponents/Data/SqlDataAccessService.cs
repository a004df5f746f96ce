// Stand-in for the system component's SQL data access service: a closed SqlConnection built from the
// connection string named "Irw" in the <connectionStrings> of the program's .config file.
using System;
using System.Configuration;
using System.Data.SqlClient;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data
{
    public class SqlDataAccessService : ISqlDataAccessService
    {
        public const string ConnectionStringName = "Irw";

        public SqlConnection GetSqlConnection(DatabaseInfo databaseInfo)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[ConnectionStringName];
            if (setting == null)
                throw new InvalidOperationException("Connection string '" + ConnectionStringName + "' missing in " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            return new SqlConnection(setting.ConnectionString);
        }
    }
}
