// Stands in for the interface IElektrRechnungspositionList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrRechnungspositionList : IList<IElektrRechnungsposition>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrRechnungsposition this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrRechnungsposition();
    }
}
