// Stands in for the municipal add-on's plug-in loader: it hands out the add-on's services to a work item. The
// add-on is not installed here, so no service is found (null), which the callers treat as "add-on absent".
namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public static class KommunalPlugInLoader
    {
        public static T GetKommunalService<T>(object workItem, bool supportsUI) where T : class
        {
            return null;
        }
    }
}
