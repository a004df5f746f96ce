// Stands in for the interface IDataCacheManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataCacheManager
    {
        dynamic GetCache(dynamic a1 = null);
        dynamic TryGetCache(dynamic a1, out dynamic a2);
    }
}
