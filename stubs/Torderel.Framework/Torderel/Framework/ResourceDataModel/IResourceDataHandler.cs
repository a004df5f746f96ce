// Stand-in for the framework's IResourceDataHandler: the resources of one resource data set.

namespace Torderel.Framework.ResourceDataModel
{
    public interface IResourceDataHandler
    {
        T Get<T>(string key);
    }
}
