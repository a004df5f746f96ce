// Stands in for the interface IBubiLernKasseWithPos of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernKasseWithPos
    {
        dynamic Aufgeteilt { get; set; }
        dynamic LfdNr { get; set; }
    }
}
