// Stand-in for the framework's HelpButton.
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A small button that would open the help of its view; its image is a blank placeholder.</summary>
    public class HelpButton : Button
    {
        public IHelpManager HelpManager { get; set; }

        public WorkItem WorkItem { get; set; }
    }
}
