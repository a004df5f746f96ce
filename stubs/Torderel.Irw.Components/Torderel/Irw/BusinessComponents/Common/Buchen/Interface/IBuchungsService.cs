// Stands in for the interface IBuchungsService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungsService
    {
        dynamic CheckAppContext(dynamic a1 = null);
        dynamic DeleteBuchung(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic DeleteBuchungSystem(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic EndeAbgleichData(dynamic a1 = null, dynamic a2 = null);
        dynamic ProcessBuchung(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic ProcessBuchungFinally(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic StartAbgleichData(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
    }
}
