// Stand-in for the product's SDD synchronisation service.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface ISddSynchronisationService
    {
        ServiceResultValueBase<UnternehmensForm> GetUnternehmensForm(string key);
        dynamic NewSddMdt(params object[] args);
        dynamic SddMdtBeziehungLoeschen(params object[] args);
    }
}
