// Stands in for the interface IReferenztabellenInformationService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IReferenztabellenInformationService
    {
        dynamic GetKontoZweck_By_Konto(dynamic a1 = null, dynamic a2 = null);
    }
}
