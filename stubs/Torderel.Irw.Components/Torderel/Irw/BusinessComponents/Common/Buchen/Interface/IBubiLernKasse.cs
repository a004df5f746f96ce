// Stands in for the interface IBubiLernKasse of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernKasse
    {
        int LfdNr { get; set; }
        int? FibuKontoKasse { get; set; }
        short Aufgeteilt { get; set; }
    }
}
