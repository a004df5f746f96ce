// Stands in for the interface IElektrZahlsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrZahlsatzList : IList<IElektrZahlsatz>, Torderel.Irw.Kernel.IBaseList
    {
        new IElektrZahlsatz this[int index] { get; set; }
        dynamic Copy();
        dynamic NewElektrZahlsatz();
    }
}
