// Stand-in for the framework's presentation manager of a work item, as far as the Sdd work items use it:
// closing the shell workspace that holds a dialog.
using Torderel.Framework.PresentationModel.Workspaces;

namespace Torderel.Framework.PresentationModel
{
    public class PresentationManager
    {
        public void CloseShell(IShellWorkspace shell)
        {
            if (shell != null)
            {
                shell.CloseWorkspace();
            }
        }
    }
}
