// Part of the host stand-in: the editing-status (Bearbeitungsstatus) data of the clients, kept in the table
// torderel.u_irw_Bearbeitungsstatus of the data path's database (one row per locked fiscal year of a client).
// SaveReleaseData with release false locks a fiscal year, with release true releases it (wjId -1: all).
using System.Data.SqlClient;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;

namespace Torderel.Irw.SystemComponents.DataAccessDependent
{
    [Service(typeof(IEditingStatusDataService), AddOnDemand = true)]
    public class EditingStatusDataService : IEditingStatusDataService
    {
        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        public bool IsWJLocked(Context context, short wjId, out bool isIAMLocked)
        {
            object iam = SqlDataAccessService.ExecuteScalar(context.DatabaseInfo, Command(
                "SELECT IAM FROM torderel.u_irw_Bearbeitungsstatus WHERE MdtId = @mdt AND WjId = @wj", context, wjId));
            isIAMLocked = iam != null && System.Convert.ToInt16(iam) == 1;
            return iam != null;
        }

        public ServiceResultValueBase<bool> IsAnyWJLocked(Context context)
        {
            object count = SqlDataAccessService.ExecuteScalar(context.DatabaseInfo, Command(
                "SELECT COUNT(*) FROM torderel.u_irw_Bearbeitungsstatus WHERE MdtId = @mdt", context, 0));
            return new ServiceResultValueBase<bool>(System.Convert.ToInt32(count) > 0);
        }

        public void SaveReleaseData(Context context, short wjId, string text, short action, bool release)
        {
            SqlDataAccessService.ExecuteNonQuery(context.DatabaseInfo, Command(
                "DELETE FROM torderel.u_irw_Bearbeitungsstatus WHERE MdtId = @mdt" + (release && wjId == -1 ? string.Empty : " AND WjId = @wj"), context, wjId));
            if (!release)
            {
                SqlCommand insert = Command("INSERT INTO torderel.u_irw_Bearbeitungsstatus (MdtId, WjId, Text, Aktion) VALUES (@mdt, @wj, @text, @action)", context, wjId);
                insert.Parameters.AddWithValue("@text", (object)text ?? System.DBNull.Value);
                insert.Parameters.AddWithValue("@action", action);
                SqlDataAccessService.ExecuteNonQuery(context.DatabaseInfo, insert);
            }
        }

        private static SqlCommand Command(string sql, Context context, short wjId)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@mdt", context.MdtId);
            command.Parameters.AddWithValue("@wj", wjId);
            return command;
        }
    }
}
