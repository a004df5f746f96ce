// Stands in for the interface IElektrRechnungsbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrRechnungsbelegList : IList<IElektrRechnungsbeleg>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrRechnungsbeleg this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrRechnungsbeleg();
    }
}
