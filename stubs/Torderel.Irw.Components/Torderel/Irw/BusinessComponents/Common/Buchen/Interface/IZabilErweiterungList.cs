// Stands in for the interface IZabilErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZabilErweiterungList : IList<IZabilErweiterung>, Torderel.Irw.Kernel.IBaseList
    {
        new IZabilErweiterung this[int index] { get; set; }
        dynamic NewZabilErweiterung();
    }
}
