// Stands in for the interface IMetaDataService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public interface IMetaDataService
    {
        dynamic GetDataelement<T>(dynamic a1);
        dynamic GetDataelementSingleValue(params object[] args);
        bool IsInitialDatapath(string datapath, string metaDataPath);
        Torderel.Irw.Kernel.DatabaseInfo MetaDataPath { get; }
        dynamic Table(params object[] args);
    }
}
