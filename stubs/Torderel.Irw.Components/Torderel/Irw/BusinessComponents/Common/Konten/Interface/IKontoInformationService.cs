// Stands in for the interface IKontoInformationService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    /// <summary>
    /// Most members take and return dynamic, so their argument and result types are checked only at
    /// run time.
    /// </summary>
    public interface IKontoInformationService
    {
        dynamic CreateFilter<T>();
        dynamic CreateFilter<T>(object typeCatalogService);
        dynamic GetKontoInformationList(dynamic a1 = null, dynamic a2 = null);
        dynamic IsGeldKonto(dynamic a1 = null, dynamic a2 = null);
        Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentDebitorKonto(Torderel.Irw.Kernel.Context context, int kontonummer);
        Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentKreditorKonto(Torderel.Irw.Kernel.Context context, int kontonummer);
        dynamic IsOposKonto(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsPersonenKonto(Torderel.Irw.Kernel.Context context, int kontonummer);
    }
}
