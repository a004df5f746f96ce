// Stands in for the interface IElektrSteuerpositionList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrSteuerpositionList : IList<IElektrSteuerposition>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrSteuerposition this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrSteuerposition();
    }
}
