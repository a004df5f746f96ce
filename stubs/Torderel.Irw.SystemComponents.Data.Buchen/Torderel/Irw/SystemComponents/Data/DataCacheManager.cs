// Stands in for the data layer's session cache manager: named caches kept in memory for the session; a cache
// holds the data-object list put into it (Buchen reads "LetzteBuchung" from it).
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data
{
    [Service(typeof(IDataCacheManager), AddOnDemand = true)]
    public class DataCacheManager : IDataCacheManager
    {
        private readonly Dictionary<string, DataCache> caches = new Dictionary<string, DataCache>();

        public IDataCache GetCache(string name)
        {
            DataCache cache;
            if (!caches.TryGetValue(name, out cache))
            {
                cache = new DataCache();
                caches[name] = cache;
            }
            return cache;
        }

        public bool TryGetCache(string name, out IDataCache cache)
        {
            DataCache found;
            bool exists = caches.TryGetValue(name, out found);
            cache = found;
            return exists;
        }
    }
}
