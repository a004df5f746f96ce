// Stands in for ISqlDataAccessService.ExecuteReader(DatabaseInfo, SqlCommand) as the Buchen parts call it: the
// command runs through the service's reader call without a cancel manager.
using System.Data;
using System.Data.SqlClient;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public static class SqlDataAccessBuchenExtensions
    {
        public static IDataReader ExecuteReader(this ISqlDataAccessService service, DatabaseInfo databaseInfo, SqlCommand command)
        {
            return service.ExecuteReader(databaseInfo, command, null);
        }
    }
}
