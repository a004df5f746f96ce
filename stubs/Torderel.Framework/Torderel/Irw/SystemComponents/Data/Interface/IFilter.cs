// Stands in for the interface IFilter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IFilter
    {
        dynamic And { get; set; }
        dynamic Or { get; set; }
    }
}
