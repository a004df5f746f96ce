// Stands in for the interface IKontenbereichFilter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontenbereichFilter
    {
        dynamic Add(dynamic a1 = null);
        dynamic BaseFilter { get; set; }
    }
}
