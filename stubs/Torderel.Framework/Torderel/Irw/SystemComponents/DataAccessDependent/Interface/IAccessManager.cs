// Stand-in for the application frame's IAccessManager: hands out access permits (named locks per client).
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.DataAccessDependent.Interface
{
    public interface IAccessManager
    {
        /// <summary>Takes the named lock for the context's client; AccessPermitException when someone holds it.</summary>
        IAccessPermit GetNewAccessPermit(Context context, string permission);

        IAccessPermit GetNewAccessPermit(Context context, string permission, string text);

        /// <summary>As GetNewAccessPermit(context, permission); the pairs describe the lock (Bestandsmanager).</summary>
        IAccessPermit GetNewAccessPermit(Context context, string permission, System.Collections.Generic.KeyValuePair<string, object>[] lockInfo);

        /// <summary>A lock on a whole data path (database), not on one client (Bestandsmanager).</summary>
        IAccessPermit GetNewAccessPermit(string datapath, string specificServiceComponentName, string permission, string text);
    }
}
