// Stands in for the interface IInfodatenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IInfodatenService
    {
        /// <summary>The date up to which the client has bookings (Sdd).</summary>
        Torderel.Irw.Kernel.ServiceResultValueBase<System.DateTime> GetHoechstesDatumGebuchtBis(Torderel.Irw.Kernel.Context context, InfodatenParams parameters);
        dynamic GetHoechstesVkzEroeffnet(dynamic a1 = null, dynamic a2 = null);
    }
}
