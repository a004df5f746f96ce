// Stands in for the interface IOposKontobewegErw of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IOposKontobewegErw
    {
        dynamic Belegdatum { get; set; }
        dynamic Belegnummer { get; set; }
        dynamic Belegnummer2 { get; set; }
        dynamic Erweiterungsumsatz { get; set; }
        dynamic Erweiterungszaehler { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Splittsatzzaehler { get; set; }
    }
}
