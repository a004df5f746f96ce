// Stands in for the product service behind IShellManager (outside the repository): the shell's running top-level work
// items are the root work item's children; asked for by key, those whose [WorkItem] id is that key.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    [Service(typeof(IShellManager), AddOnDemand = true)]
    public class ShellManagerStandIn : IShellManager
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public dynamic GetRunningTopLevelWorkItemsByWorkItemKey(dynamic a1)
        {
            string key = a1;
            return WorkItem.RootWorkItem.WorkItems.Select(p => p.Value).OfType<Torderel.Irw.Kernel.WorkItemBase>()
                .Where(w => w.GetType().GetCustomAttributes(typeof(WorkItemAttribute), true).Cast<WorkItemAttribute>().Any(a => a.Id == key))
                .ToList();
        }
    }
}
