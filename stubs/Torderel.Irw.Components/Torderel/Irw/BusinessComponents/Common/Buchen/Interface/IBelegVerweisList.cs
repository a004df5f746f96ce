// Stands in for the interface IBelegVerweisList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegVerweisList : IList<IBelegVerweis>, Torderel.Irw.Kernel.IBaseList
    {
        new IBelegVerweis this[int index] { get; set; }
        dynamic Copy();
        dynamic NewBelegVerweis();
    }
}
