// Stands in for the interface IWiederkehrendeBuchungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IWiederkehrendeBuchungList : IList<IWiederkehrendeBuchung>
    {
        dynamic Copy();
        System.Data.DataTable DataContainer { get; }
        dynamic NewWiederkehrendeBuchung();
    }
}
