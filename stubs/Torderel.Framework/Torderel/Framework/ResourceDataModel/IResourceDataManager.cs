// Stand-in for the framework's IResourceDataManager: texts and images of the resource data sets by key.

namespace Torderel.Framework.ResourceDataModel
{
    public interface IResourceDataManager
    {
        T Get<T>(string key, string resourceDataHandlerKey);

        IResourceDataHandler GetResourceDataHandler(string resourceDataHandlerKey);
    }
}
