// Stand-in for Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ILeistungsUebersichtService (a product component outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface ILeistungsUebersichtService
    {
        dynamic Browse(params object[] args);
        dynamic GetReorgParams(params object[] args);
        dynamic GetServiceParams(params object[] args);
        dynamic Reorg(params object[] args);
    }
}
