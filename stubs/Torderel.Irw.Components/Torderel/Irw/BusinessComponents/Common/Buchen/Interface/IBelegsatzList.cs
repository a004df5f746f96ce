// Stands in for the interface IBelegsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegsatzList : IList<IBelegsatz>, Torderel.Irw.Kernel.IBaseList
    {
        new IBelegsatz this[int index] { get; set; }
        dynamic NewBelegsatz();
    }
}
