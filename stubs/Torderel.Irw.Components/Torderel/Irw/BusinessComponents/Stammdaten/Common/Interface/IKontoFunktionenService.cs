// Stands in for the interface IKontoFunktionenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IKontoFunktionenService
    {
        dynamic Get(dynamic a1 = null, dynamic a2 = null);
    }
}
