// Stands in for the interface IKontoFunktionenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IKontoFunktionenService
    {
        /// <summary>Whether the client has individual account functions (Sdd).</summary>
        Torderel.Irw.Kernel.ServiceResultValueBase<bool> Exists(Torderel.Irw.Kernel.Context context, KontoFunktionenParams parameters);
        dynamic Get(dynamic a1 = null, dynamic a2 = null);
    }
}
