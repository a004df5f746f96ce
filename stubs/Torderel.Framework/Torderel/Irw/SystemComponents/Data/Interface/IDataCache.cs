// Stands in for the interface IDataCache of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataCache
    {
        dynamic Clear();
        dynamic GetMappedDataObjectList<T>();
    }
}
