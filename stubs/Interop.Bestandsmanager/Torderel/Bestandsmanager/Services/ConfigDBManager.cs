// Stand-in for the application's IConfigDBManager service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.ConfigDB;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IConfigDBManager), AddOnDemand = true)]
    public class ConfigDBManager : IConfigDBManager
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IConfigDBManager.ConfigDB { get { throw new System.NotSupportedException("ConfigDB"); } }
    }
}
