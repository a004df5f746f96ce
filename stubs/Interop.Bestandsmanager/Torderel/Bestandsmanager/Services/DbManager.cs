// Stand-in for the application's IDbManager service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Data;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IDbManager), AddOnDemand = true)]
    public class DbManager : IDbManager
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IDbManager.ClearConnectionPools(params object[] args) { throw new System.NotSupportedException("ClearConnectionPools"); }
        dynamic IDbManager.DeleteAllDBInPath(params object[] args) { throw new System.NotSupportedException("DeleteAllDBInPath"); }
        dynamic IDbManager.GetTorderelConnection(params object[] args) { throw new System.NotSupportedException("GetTorderelConnection"); }
    }
}
