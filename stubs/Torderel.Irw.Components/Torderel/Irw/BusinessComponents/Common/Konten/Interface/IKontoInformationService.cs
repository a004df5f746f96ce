// Stands in for the interface IKontoInformationService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public interface IKontoInformationService
    {
        dynamic CreateFilter<T>();
        dynamic CreateFilter<T>(object typeCatalogService);
        dynamic GetKontoInformationList(dynamic a1 = null, dynamic a2 = null);
        dynamic IsGeldKonto(dynamic a1 = null, dynamic a2 = null);
        dynamic IsKontokorrentDebitorKonto(dynamic a1 = null, dynamic a2 = null);
        dynamic IsKontokorrentKreditorKonto(dynamic a1 = null, dynamic a2 = null);
        dynamic IsOposKonto(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic IsPersonenKonto(dynamic a1 = null, dynamic a2 = null);
    }
}
