// Stands in for the data layer's IDataCacheManager: named caches of data-object lists kept for a session.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataCacheManager
    {
        IDataCache GetCache(string name);

        bool TryGetCache(string name, out IDataCache cache);
    }
}
