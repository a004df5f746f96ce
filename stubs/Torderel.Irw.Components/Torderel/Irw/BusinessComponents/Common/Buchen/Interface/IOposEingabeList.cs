// Stands in for the interface IOposEingabeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IOposEingabeList : IList<IOposEingabe>, Torderel.Irw.Kernel.IBaseList
    {
        new IOposEingabe this[int index] { get; set; }
        dynamic NewOposEingabe();
    }
}
