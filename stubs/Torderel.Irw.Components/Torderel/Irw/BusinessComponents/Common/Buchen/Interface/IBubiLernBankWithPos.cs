// Stands in for the interface IBubiLernBankWithPos of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernBankWithPos
    {
        dynamic Aufgeteilt { get; set; }
        dynamic LfdNr { get; set; }
    }
}
