// Stand-in for the application frame's IAccessManager: hands out access permits (named locks per client).
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IAccessManager
    {
        /// <summary>Takes the named lock for the context's client; AccessPermitException when someone holds it.</summary>
        IAccessPermit GetNewAccessPermit(Context context, string permission);

        IAccessPermit GetNewAccessPermit(Context context, string permission, string text);
    }
}
