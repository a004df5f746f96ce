// Stands in for the interface IKontoblattBuchungService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBuchungService
    {
        dynamic Get<T>(dynamic a1 = null, dynamic a2 = null);
        dynamic Get(dynamic a1 = null, dynamic a2 = null);
        dynamic GetLuF(dynamic a1 = null, dynamic a2 = null);
    }
}
