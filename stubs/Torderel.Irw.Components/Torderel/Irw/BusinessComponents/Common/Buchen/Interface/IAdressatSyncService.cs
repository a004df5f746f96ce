// Stands in for the interface IAdressatSyncService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IAdressatSyncService
    {
        dynamic CanDeleteAdressat(dynamic a1 = null, dynamic a2 = null);
        dynamic NotifyAdressatHasChanged(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
    }
}
