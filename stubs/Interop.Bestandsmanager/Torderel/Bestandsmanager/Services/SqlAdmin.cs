// Stand-in for the application's ISqlAdmin service (SQL Server administration) as the Bestandsmanager
// (part 005) asks it: whether the database of a data path exists, answered by opening that data path's
// database on the SQL Server stand-in (its connection string, else "Irw").
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(ISqlAdmin), AddOnDemand = true)]
    public class SqlAdmin : ISqlAdmin
    {
        [Torderel.Framework.ServiceModel.ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        /// <summary>ExistDatabase(databaseFile, ...): true when the database of the file's data path can be opened.</summary>
        public dynamic ExistDatabase(params object[] args)
        {
            string file = (string)args[0];
            string datapath = Path.GetDirectoryName(file);
            if (string.IsNullOrEmpty(datapath) || !Directory.Exists(datapath))
            {
                return false;
            }
            try
            {
                using (SqlConnection connection = SqlDataAccessService.GetSqlConnection(new DatabaseInfo(datapath, Path.GetFileName(file))))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
