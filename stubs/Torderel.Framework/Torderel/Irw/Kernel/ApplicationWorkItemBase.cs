// Stands in for the kernel's base of the application-wide work items (started once for the whole
// program, not for one job): the shell work item that holds the program's main window.
using Torderel.Framework.PresentationModel;

namespace Torderel.Irw.Kernel
{
    public class ApplicationWorkItemBase : WorkItemBase
    {
        /// <summary>The program's shell work item (its Shell.MainWindow), null when the program has no shell.</summary>
        public dynamic ShellWorkItem
        {
            get { return Services.Get<IShellWorkItem>(); }
        }
    }
}
