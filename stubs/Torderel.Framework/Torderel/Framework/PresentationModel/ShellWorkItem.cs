// Stand-in for the framework's shell work item (the application's root, holding its main window): the host has no
// shell window of its own, so the program's main window is its first window open on this thread.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.PresentationModel
{
    [Service(typeof(IShellWorkItem), AddOnDemand = true)]
    public class ShellWorkItem : IShellWorkItem
    {
        /// <summary>The main window, null while no window is open.</summary>
        public object Shell
        {
            get { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired); }
        }
    }
}
