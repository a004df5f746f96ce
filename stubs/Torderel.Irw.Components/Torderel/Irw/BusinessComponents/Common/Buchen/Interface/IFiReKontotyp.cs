// Stands in for the interface IFiReKontotyp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IFiReKontotyp : Torderel.Irw.Kernel.IBaseObject
    {
        IFiReKontotyp Copy();
        int KontoBis { get; set; }
        string KontoTyp { get; set; }
        int KontoVon { get; set; }
    }
}
