// Stands in for the interface IKrfibu of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public interface IKrfibu
    {
    }
}
