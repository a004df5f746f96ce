// Stand-in for the application's ILeistungsUebersichtService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(ILeistungsUebersichtService), AddOnDemand = true)]
    public class LeistungsUebersichtService : ILeistungsUebersichtService
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic ILeistungsUebersichtService.Browse(params object[] args) { throw new System.NotSupportedException("Browse"); }
        dynamic ILeistungsUebersichtService.GetReorgParams(params object[] args) { throw new System.NotSupportedException("GetReorgParams"); }
        dynamic ILeistungsUebersichtService.Reorg(params object[] args) { throw new System.NotSupportedException("Reorg"); }
        dynamic ILeistungsUebersichtService.GetServiceParams(params object[] args) { throw new System.NotSupportedException("GetServiceParams"); }
    }
}
