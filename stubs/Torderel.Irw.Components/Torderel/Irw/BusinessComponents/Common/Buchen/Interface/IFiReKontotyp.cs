// Stands in for the interface IFiReKontotyp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IFiReKontotyp : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Copy();
        dynamic KontoBis { get; set; }
        dynamic KontoTyp { get; set; }
        dynamic KontoVon { get; set; }
    }
}
