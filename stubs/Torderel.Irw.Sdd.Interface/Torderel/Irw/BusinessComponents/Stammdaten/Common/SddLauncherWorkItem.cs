// Stand-in for the Stammdaten component's SDD editor launcher work item (SddLauncherWorkItem).
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common
{
    /// <summary>
    /// Opens the SDD editor on a page ("Page@SubPage") of the Context's client. The editor itself is
    /// not here: the launcher keeps the page it was asked for and whether modal.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Stammdaten.Common.SddLauncherWorkItem")]
    public class SddLauncherWorkItem : WorkItemBase, ISddLauncherWorkItem
    {
        /// <summary>The page the editor was last opened on.</summary>
        public string Page { get; private set; }

        public bool Modal { get; private set; }

        public void Run(string page, bool modal)
        {
            Page = page;
            Modal = modal;
            Run();
        }
    }
}
