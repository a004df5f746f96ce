// Part of the host stand-in: finds the class with [SmartPart(key)] in the loaded assemblies, creates
// it in the work item's Items (built up there) and hands it out as ISmartPart.
using System;
using System.Linq;
using System.Reflection;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.SmartParts
{
    [Service(typeof(ISmartPartManager), AddOnDemand = true)]
    public class SmartPartManager : ISmartPartManager
    {
        public ISmartPart AddNewSmartPart(string id, string smartPartKey, WorkItem workItem)
        {
            Type type = FindType(smartPartKey);
            if (type == null)
            {
                throw new ArgumentException("No view is registered with the key " + smartPartKey + ".", "smartPartKey");
            }
            object view = workItem.Items.AddNew(type, id);
            RegisterWorkspaces(view as System.Windows.Forms.Control, workItem);
            var aware = view as IBuilderAware;
            if (aware != null)
            {
                aware.OnBuiltUp(id);
            }
            return view as ISmartPart ?? new SmartPartAdapter(id, view);
        }

        public T AddNewSmartPart<T>(string id, WorkItem workItem)
        {
            Type type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
            {
                type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(AssemblyTypes.Get)
                    .FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface);
                if (type == null)
                {
                    throw new ArgumentException("No view implements " + typeof(T).FullName + ".");
                }
            }
            object view = workItem.Items.AddNew(type, id);
            RegisterWorkspaces(view as System.Windows.Forms.Control, workItem);
            var aware = view as IBuilderAware;
            if (aware != null)
            {
                aware.OnBuiltUp(id);
            }
            return (T)view;
        }

        /// <summary>
        /// The workspaces a view holds (a TabWorkspace, a DeckWorkspace) join the work item under their
        /// name, so that Workspaces[name] finds them.
        /// </summary>
        private static void RegisterWorkspaces(System.Windows.Forms.Control control, WorkItem workItem)
        {
            if (control == null)
            {
                return;
            }
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                var workspace = child as Workspaces.IWorkspace;
                if (workspace != null && !string.IsNullOrEmpty(workspace.Key) && !workItem.Items.Contains(workspace))
                {
                    workItem.Items.Add(workspace, workspace.Key);
                }
                RegisterWorkspaces(child, workItem);
            }
        }

        /// <summary>The class registered with [SmartPart(key)] in the loaded assemblies, or null.</summary>
        public static Type FindType(string smartPartKey)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                foreach (Type type in AssemblyTypes.Get(assembly))
                {
                    foreach (SmartPartAttribute attribute in type.GetCustomAttributes(typeof(SmartPartAttribute), false))
                    {
                        if (attribute.Key == smartPartKey && !type.IsAbstract)
                        {
                            return type;
                        }
                    }
                }
            }
            return null;
        }
    }
}
