// Part of the host stand-in: the use-case locking manager of the application frame. A use-case lock counts as
// held while an access permit of that name is held for the client (AccessManager).
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;

namespace Torderel.Irw.SystemComponents.AppFrame
{
    [Service(typeof(IUseCaseLockingManager), AddOnDemand = true)]
    public class UseCaseLockingManager : IUseCaseLockingManager
    {
        public dynamic VerifyIAMLock(dynamic name, dynamic context)
        {
            return AccessManager.IsHeld((Context)context, (string)name);
        }

        public dynamic VerifyLock(dynamic name, dynamic context)
        {
            return AccessManager.IsHeld((Context)context, (string)name);
        }
    }
}
