// Stands in for the interface IFilterContextService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IFilterContextService
    {
        dynamic CreateCustomFilterField(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic CreateFilterContext(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
    }
}
