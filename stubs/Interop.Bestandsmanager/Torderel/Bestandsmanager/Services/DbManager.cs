// Stand-in for the application's IDbManager service as the Bestandsmanager (part 005) needs it from the
// container: the SQL Server stand-in keeps no database files in a data path, so "the databases of a
// folder" are its *.mdf/*.ldf files: detaching leaves them, deleting removes them; the connection pools
// are those of System.Data.SqlClient.
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IDbManager), AddOnDemand = true)]
    public class DbManager : IDbManager, IDatabaseManager
    {
        public dynamic ClearConnectionPools(params object[] args)
        {
            SqlConnection.ClearAllPools();
            return null;
        }

        /// <summary>DeleteAllDBInPath(dbInfo, withSubfolder): the database files of the data path.</summary>
        public dynamic DeleteAllDBInPath(params object[] args)
        {
            DatabaseInfo dbInfo = (DatabaseInfo)args[0];
            return DeleteDatabasesInFolder(dbInfo.Datapath, args.Length > 1 && (bool)args[1]);
        }

        /// <summary>The connection of a data path, with this manager as its database manager.</summary>
        public dynamic GetTorderelConnection(params object[] args)
        {
            return new TorderelConnection { DatabaseManager = this };
        }

        public dynamic DetachDatabasesInFolder(params object[] args)
        {
            return null;
        }

        /// <summary>DeleteDatabasesInFolder(folder, withSubfolder): deletes the *.mdf/*.ldf files.</summary>
        public dynamic DeleteDatabasesInFolder(params object[] args)
        {
            string folder = (string)args[0];
            SearchOption option = args.Length > 1 && (bool)args[1] ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            if (Directory.Exists(folder))
            {
                foreach (string pattern in new[] { "*.mdf", "*.ldf" })
                {
                    foreach (string file in Directory.GetFiles(folder, pattern, option))
                    {
                        File.Delete(file);
                    }
                }
            }
            return new DeleteDatabasesResult { HasDeletedAllDatabases = true };
        }

        /// <summary>A connection as the callers read it: its database manager.</summary>
        public class TorderelConnection
        {
            public IDatabaseManager DatabaseManager { get; set; }
        }

        public class DeleteDatabasesResult : IDeleteDatabasesResult
        {
            public dynamic HasDeletedAllDatabases { get; set; }
        }
    }
}
