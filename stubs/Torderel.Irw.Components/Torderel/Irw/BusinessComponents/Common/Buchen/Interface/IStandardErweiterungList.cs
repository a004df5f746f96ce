// Stands in for the interface IStandardErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IStandardErweiterungList : IList<IStandardErweiterung>, Torderel.Irw.Kernel.IBaseList
    {
        new IStandardErweiterung this[int index] { get; set; }
        dynamic NewStandardErweiterung();
    }
}
