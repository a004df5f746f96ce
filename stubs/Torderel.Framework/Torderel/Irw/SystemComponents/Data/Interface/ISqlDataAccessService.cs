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
    }
}
