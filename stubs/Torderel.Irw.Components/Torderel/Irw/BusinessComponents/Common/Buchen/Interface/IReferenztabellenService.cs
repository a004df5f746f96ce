// Stands in for the interface IReferenztabellenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IReferenztabellenService
    {
        dynamic GetReftabZuordnungen_ForView(dynamic a1 = null);
    }
}
