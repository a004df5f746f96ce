// Stands in for the interface IOposBewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IOposBewegung
    {
        dynamic Ausgleichsart { get; set; }
        dynamic Ausgleichsnummer { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic BuchungsjahrBeginn { get; set; }
        dynamic Erweiterungszaehler { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic GegKtoFsde { get; set; }
        dynamic Gegenkontotyp { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic Kontotyp { get; set; }
        dynamic MBuchungsjahrBeginn { get; set; }
        dynamic MOpBewegungID { get; set; }
        dynamic MZuordnungsart { get; set; }
        dynamic Mahnstufe { get; set; }
        dynamic OpBewegungID { get; set; }
        dynamic Postenzession { get; set; }
        dynamic RechBlockNummer { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Vollstreckungsdatum { get; set; }
        dynamic ZVKennzeichen { get; set; }
        dynamic ZuordFaelligkeit { get; set; }
        dynamic ZuordFaelligkeitArt { get; set; }
    }
}
