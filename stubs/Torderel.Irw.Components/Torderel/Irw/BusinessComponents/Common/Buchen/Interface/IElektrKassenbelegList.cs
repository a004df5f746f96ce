// Stands in for the interface IElektrKassenbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrKassenbelegList : IList<IElektrKassenbeleg>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrKassenbeleg this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrKassenbeleg();
    }
}
