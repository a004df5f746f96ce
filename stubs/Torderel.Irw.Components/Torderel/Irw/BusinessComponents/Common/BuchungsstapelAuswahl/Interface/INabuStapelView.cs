// Stands in for the interface INabuStapelView of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public interface INabuStapelView
    {
        dynamic Bereichsnummer { get; set; }
        dynamic Buchungstyp { get; set; }
        dynamic PeriodeBis { get; set; }
        dynamic PeriodeVon { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Stapelnummer { get; set; }
        dynamic WjMonat { get; set; }
        dynamic WjMonatsende { get; set; }
        dynamic Stapelkategorie { get; set; }
    }
}
