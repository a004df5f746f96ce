// Stands in for the interface IExtendedTypeCatalogService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IExtendedTypeCatalogService
    {
        dynamic CreateInstance(dynamic a1, dynamic a2);
        object GetObjectAndInjectDependencies(string typeName);
    }
}
