// Stands in for the interface IVerkehrszahlenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IVerkehrszahlenService
    {
        dynamic GetVerkehrszahlen(dynamic a1 = null, dynamic a2 = null);
    }
}
