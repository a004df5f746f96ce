// Stand-in for the data layer's InternalDataAccessInfo: how a database is reached (its connection string).
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class InternalDataAccessInfo
    {
        public InternalDataAccessInfo(DatabaseInfo databaseInfo, string connectionString)
        {
            DatabaseInfo = databaseInfo;
            ConnectionString = connectionString;
        }

        public DatabaseInfo DatabaseInfo { get; private set; }

        public string ConnectionString { get; private set; }
    }
}
