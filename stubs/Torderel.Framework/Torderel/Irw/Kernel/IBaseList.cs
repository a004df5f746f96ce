// Stands in for the interface IBaseList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public interface IBaseList : System.Collections.IEnumerable
    {
        IBaseObject this[int index] { get; }

        IBaseObject NewRow();

        Type MappedType { get; }
    }
}
