// Stands in for the interface IExtendedField of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IExtendedField
    {
        dynamic AsSortField(dynamic a1 = null);
        dynamic Compare(dynamic a1 = null);
        dynamic Compare(dynamic a1 = null, dynamic a2 = null);
    }
}
