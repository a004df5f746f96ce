// Stand-in for the application's ITimestampService service as the Bestandsmanager (part 005) needs it from the
// container: the client stamps of a data path (table u_irw_TimestampVerwalt on the SQL Server stand-in, written
// by p_p_IRW_Bestandsdienste_Import_TimestampVerwalt), read per delivery (bdfvInfoKey) or client name.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(ITimestampService), AddOnDemand = true)]
    public class TimestampService : ITimestampService
    {
        [Torderel.Framework.ServiceModel.ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        /// <summary>The stamps of the delivery bdfvInfoKey (else of clientName), oldest first.</summary>
        dynamic ITimestampService.ReadClientTimestamps(DatabaseInfo dbInfo, string clientName, object p2, object p3, object p4, string bdfvInfoKey)
        {
            var list = new TimestampVerwaltList();
            using (SqlConnection connection = SqlDataAccessService.GetSqlConnection(dbInfo))
            using (var command = new SqlCommand("SELECT MdtId, WJ, ClientName, TimestampValue FROM torderel.u_irw_TimestampVerwalt WHERE ClientName = @p0 ORDER BY Zeitpunkt", connection))
            {
                command.Parameters.AddWithValue("@p0", bdfvInfoKey ?? clientName ?? string.Empty);
                connection.Open();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new TimestampVerwalt { MdtId = reader.GetInt32(0), WJ = reader.GetInt32(1), ClientName = reader.GetString(2), TimestampValue = reader.GetString(3) });
                    }
                }
            }
            return new ServiceResultValueBase<ITimestampVerwaltList>(list);
        }
    }
}
