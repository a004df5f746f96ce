// Stand-in for the kernel's view base Torderel.Irw.Windows.Forms.ViewBinding.UserControlBase: a user
// control that knows the work item it was built in and that work item's action manager.
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Irw.Windows.Forms.ViewBinding
{
    public class UserControlBase : UserControl
    {
        private IActionManager actionManager;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public IActionManager ActionManager
        {
            get { return actionManager ?? (WorkItem == null ? null : (actionManager = WorkItem.Services.Get<IActionManager>())); }
        }

        public IActionSourceHost ActionSourceHost
        {
            get { return WorkItem == null ? null : WorkItem.Services.Get<IActionSourceHost>(); }
        }

        public string SettingsContextKey { get; set; }
    }
}
