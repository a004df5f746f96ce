// Stand-in for the KontenZuordnungen component's service: maps each given account of the previous chart
// (AlternativKonto) to the account of the client's chart that the table torderel.u_irw_KontenUeberleitung of the
// data path's database names for the context's client (TorderelKonto stays null where it names none).
using System.Data.SqlClient;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    [Service(typeof(IKontenUeberleitungInformationService), AddOnDemand = true)]
    public class KontenUeberleitungInformationService : IKontenUeberleitungInformationService
    {
        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        public ServiceResultValueBase<IKontenUeberleitungInformationList> GetVorjahresKontenUeberleitungInfos(Context context, IKontenUeberleitungInformationList accounts)
        {
            KontenUeberleitungInformationList result = new KontenUeberleitungInformationList();
            for (int i = 0; i < accounts.Count; i++)
            {
                var select = new SqlCommand("SELECT TorderelKonto FROM torderel.u_irw_KontenUeberleitung WHERE MdtId = @mdt AND AlternativKonto = @konto");
                select.Parameters.AddWithValue("@mdt", context.MdtId);
                select.Parameters.AddWithValue("@konto", accounts[i].AlternativKonto);
                object konto = SqlDataAccessService.ExecuteScalar(context.DatabaseInfo, select);
                result.Add(new KontenUeberleitungInformation { AlternativKonto = accounts[i].AlternativKonto, TorderelKonto = konto as string });
            }
            return new ServiceResultValueBase<IKontenUeberleitungInformationList>(result);
        }
    }
}
