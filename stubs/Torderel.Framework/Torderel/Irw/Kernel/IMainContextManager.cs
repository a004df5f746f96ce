// Stands in for the interface IMainContextManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public interface IMainContextManager
    {
        Torderel.Irw.Kernel.Context MainContext { get; set; }
    }
}
