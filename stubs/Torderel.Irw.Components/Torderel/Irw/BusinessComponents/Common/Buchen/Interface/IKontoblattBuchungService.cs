// Stands in for the interface IKontoblattBuchungService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBuchungService
    {
        Torderel.Irw.Kernel.ServiceResultValueBase<T> Get<T>(Torderel.Irw.Kernel.Context context, KontoblattBuchungGetParameters parameters);
        Torderel.Irw.Kernel.ServiceResultValueBase<IKontoblattBewegungList> Get(Torderel.Irw.Kernel.Context context, KontoblattBuchungGetParameters parameters);
        Torderel.Irw.Kernel.ServiceResultValueBase<IKontoblattBewegungLufList> GetLuF(Torderel.Irw.Kernel.Context context, KontoblattBuchungGetParameters parameters);
    }
}
