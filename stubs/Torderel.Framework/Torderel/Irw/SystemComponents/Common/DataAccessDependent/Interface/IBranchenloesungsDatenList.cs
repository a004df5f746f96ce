// Stands in for the interface IBranchenloesungsDatenList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBranchenloesungsDatenList
    {
        dynamic Count { get; set; }
    }
}
