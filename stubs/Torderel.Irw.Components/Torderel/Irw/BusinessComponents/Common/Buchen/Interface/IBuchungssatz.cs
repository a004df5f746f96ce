// Stands in for the interface IBuchungssatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungssatz
    {
        dynamic Belegdatum { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Belegnummer { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Primanotazaehler { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Stapelnummer { get; set; }
        dynamic Umsatz { get; set; }
    }
}
