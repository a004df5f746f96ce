// Stands in for the municipal add-on's plug-in loader: it hands out the add-on's services to a work item (the add-on
// KommunalAddIn, one per work item; whether the add-on counts as installed the callers ask the configuration database).
namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public static class KommunalPlugInLoader
    {
        public static T GetKommunalService<T>(object workItem, bool supportsUI) where T : class
        {
            var services = ((Torderel.Framework.WorkItemModel.WorkItem)workItem).Services;
            return (services.Get<KommunalAddIn>() ?? services.Add(new KommunalAddIn())) as T;
        }
    }
}
