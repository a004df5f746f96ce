// Stands in for the interface IGeschaeftspartnerVerwaltungService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IGeschaeftspartnerVerwaltungService
    {
        dynamic Get(dynamic a1 = null, dynamic a2 = null);
        dynamic GetData<T>(dynamic a1 = null, dynamic a2 = null);
        dynamic GetServiceParams();
    }
}
