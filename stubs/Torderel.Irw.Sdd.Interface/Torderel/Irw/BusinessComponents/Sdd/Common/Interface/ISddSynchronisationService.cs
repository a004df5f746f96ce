// Stand-in for the product's SDD synchronisation service.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface ISddSynchronisationService
    {
        ServiceResultValueBase<UnternehmensForm> GetUnternehmensForm(string key);
        dynamic NewSddMdt(params object[] args);

        /// <summary>Takes the SDD master data of the context's client over into the IRW; what changed is in the refresh info.</summary>
        ServiceResultRefreshInfoBase Sdd2Irw(Context context);
        dynamic SddMdtBeziehungLoeschen(params object[] args);
    }
}
