// Stands in for the interface IBubiLernRechnung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernRechnung
    {
        dynamic LfdNr { get; set; }
        dynamic VerarbeitungSteuersatz { get; set; }
    }
}
