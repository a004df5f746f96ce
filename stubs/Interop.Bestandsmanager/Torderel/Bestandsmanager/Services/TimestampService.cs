// Stand-in for the application's ITimestampService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(ITimestampService), AddOnDemand = true)]
    public class TimestampService : ITimestampService
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic ITimestampService.ReadClientTimestamps(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string clientName = null, object p2 = null, object p3 = null, object p4 = null, string bdfvInfoKey = null) { throw new System.NotSupportedException("ReadClientTimestamps"); }
    }
}
