// Stands in for the interface IElektrKontoauszugList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrKontoauszugList : IList<IElektrKontoauszug>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrKontoauszug this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrKontoauszug();
    }
}
