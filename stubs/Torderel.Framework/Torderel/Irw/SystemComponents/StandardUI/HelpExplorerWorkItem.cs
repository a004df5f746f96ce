// Stand-in for the standard UI's help explorer work item (the product's help tool window, outside the
// repository): it keeps the views registered for help; there is no help content to show in a tool window.
using System.Collections.Generic;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.SystemComponents.StandardUI.Interface;

namespace Torderel.Irw.SystemComponents.StandardUI
{
    [WorkItem("Torderel.Irw.SystemComponents.StandardUI.HelpExplorerWorkItem", GlobalSingleton = true)]
    public class HelpExplorerWorkItem : WorkItem, IHelpExplorerWorkItem
    {
        private readonly List<object> smartParts = new List<object>();

        public void RegisterSmartPartForHelp(object smartPart)
        {
            if (!smartParts.Contains(smartPart))
            {
                smartParts.Add(smartPart);
            }
        }

        public void CreateToolWindow(object smartPart)
        {
        }
    }
}
