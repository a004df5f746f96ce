// Stand-in for the system component's Torderel.Irw.SystemComponents.Data.Interface.ISqlDataAccessService:
// hands out SQL connections to the database of a data path.
using System.Data.SqlClient;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface ISqlDataAccessService
    {
        SqlConnection GetSqlConnection(DatabaseInfo databaseInfo);

        /// <summary>Runs the SQL text on the database and returns its rows.</summary>
        System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, string sql);
        System.Data.SqlClient.SqlCommand CreateCommand(string commandText, System.Data.CommandType commandType);
        System.Data.SqlClient.SqlParameter CreateParameter(string name, object value, System.Data.ParameterDirection direction);
        System.Data.SqlClient.SqlParameter CreateParameter(string name, string typeName, object value, System.Data.SqlDbType dbType, int size, System.Data.ParameterDirection direction);
        System.Data.SqlClient.SqlParameter CreateParameter(System.Data.SqlClient.SqlCommand command, params object[] parameters);
        int ExecuteNonQuery(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command);
        int ExecuteNonQuery(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command, object cancelManager);
        System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, string commandText, object cancelManager);
        System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command, object cancelManager);
        object ExecuteScalar(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command);
        int ExecuteStoredProcedure(DatabaseInfo databaseInfo, string procedureName, params object[] namesAndValues);
        void OpenOrCreateDatapath(DatabaseInfo databaseInfo);
        object ExecuteScalar(IDatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command);
    }
}
