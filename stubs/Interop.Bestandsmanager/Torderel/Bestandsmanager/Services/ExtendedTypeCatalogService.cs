// Stand-in for the application's IExtendedTypeCatalogService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException; GetObjectAndInjectDependencies builds a loaded type (Sdd).
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IExtendedTypeCatalogService), AddOnDemand = true)]
    public class ExtendedTypeCatalogService : IExtendedTypeCatalogService
    {

        /// <summary>The instance for a type name (Buchen: the check plug-ins by interface name): a loaded interface comes
        /// from the work item's services (the [Service] class registered for it), a class is built new; unknown: null.</summary>
        dynamic IExtendedTypeCatalogService.CreateInstance(dynamic typeName, dynamic args)
        {
            foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type type = assembly.IsDynamic ? null : assembly.GetType((string)typeName, false);
                if (type != null)
                {
                    return type.IsInterface ? WorkItem.Services.Get(type) : WorkItem.BuildNew(type);
                }
            }
            return null;
        }
        /// <summary>The work item the objects are built in (the root).</summary>
        [Torderel.Framework.ServiceModel.ServiceDependency]
        public Torderel.Framework.WorkItemModel.WorkItem WorkItem { get; set; }

        /// <summary>An object of the loaded type with the full name, built with its dependencies (Sdd: the IRW token provider).</summary>
        object IExtendedTypeCatalogService.GetObjectAndInjectDependencies(string typeName)
        {
            foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type type = assembly.IsDynamic ? null : assembly.GetType(typeName, false);
                if (type != null)
                {
                    return WorkItem.BuildNew(type);
                }
            }
            return null;
        }
    }
}
