// Stand-in for the framework's tab display information of a view: the title of the tab page a
// TabWorkspace shows it on, and where the tabs sit.
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.Windows.Forms
{
    public class TabSmartPartInfo : SmartPartInfo
    {
        public TabPosition Position { get; set; }
    }
}
