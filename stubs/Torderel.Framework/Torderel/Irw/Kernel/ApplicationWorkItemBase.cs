// Stands in for the kernel's base of the application-wide work items (started once for the whole
// program, not for one job): the shell work item that holds the program's main window.
using Torderel.Framework.PresentationModel;

namespace Torderel.Irw.Kernel
{
    public class ApplicationWorkItemBase : WorkItemBase
    {
        /// <summary>
        /// The shell starts its application work items on its UI thread, whose WinForms synchronization context they
        /// capture (to come back to that thread from their workers); the host's thread gets one when it has none yet.
        /// </summary>
        public ApplicationWorkItemBase()
        {
            if (!(System.Threading.SynchronizationContext.Current is System.Windows.Forms.WindowsFormsSynchronizationContext))
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            }
        }

        /// <summary>The program's shell work item (its Shell.MainWindow), null when the program has no shell.</summary>
        public dynamic ShellWorkItem
        {
            get { return Services.Get<IShellWorkItem>(); }
        }
    }
}
