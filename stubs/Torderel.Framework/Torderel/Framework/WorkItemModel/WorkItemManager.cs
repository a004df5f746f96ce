// Part of the host stand-in: the work-item manager of the root work item. It finds the class with
// [WorkItem(id)] in the loaded assemblies and creates it under the parent; a Singleton is kept per
// parent and a GlobalSingleton per application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Torderel.Framework.WorkItemModel
{
    public class WorkItemManager : IWorkItemManager
    {
        private readonly WorkItem root;

        public WorkItemManager(WorkItem root)
        {
            this.root = root;
        }

        public WorkItem GetWorkItem(string workItemId)
        {
            return GetWorkItem(root, workItemId);
        }

        public WorkItem GetWorkItem(WorkItem parent, string workItemId)
        {
            WorkItemAttribute attribute;
            Type type = FindType(workItemId, out attribute);
            if (type == null)
            {
                throw new ArgumentException("No work item is registered with the id " + workItemId + ".", "workItemId");
            }
            WorkItem owner = attribute.GlobalSingleton ? root : (parent ?? root);
            if (attribute.Singleton || attribute.GlobalSingleton)
            {
                WorkItem existing = owner.WorkItems.Get(workItemId);
                if (existing != null && existing.Status != WorkItemStatus.Terminated)
                {
                    return existing;
                }
            }
            return owner.WorkItems.AddNew(type, attribute.Singleton || attribute.GlobalSingleton ? workItemId : null);
        }

        /// <summary>The class registered with [WorkItem(id)] in the loaded assemblies, or null.</summary>
        public static Type FindType(string workItemId, out WorkItemAttribute attribute)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                foreach (Type type in AssemblyTypes.Get(assembly))
                {
                    foreach (WorkItemAttribute a in type.GetCustomAttributes(typeof(WorkItemAttribute), false))
                    {
                        if (a.Id == workItemId && !type.IsAbstract)
                        {
                            attribute = a;
                            return type;
                        }
                    }
                }
            }
            attribute = null;
            return null;
        }
    }
}
