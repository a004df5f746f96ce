// Stands in for the interface IBuchungsstapelView of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungsstapelView
    {
        // Read by the Sdd plausibility checks.
        int Festschreibenummer { get; }
        dynamic Bearbeitungsstatus { get; set; }
        dynamic Bereichsnummer { get; set; }
        dynamic Buchungsstapelpruefstatus { get; set; }
        dynamic Buchungstyp { get; set; }
        dynamic Diktatkuerzel { get; set; }
        dynamic Herkunftskennzeichen { get; set; }
        dynamic LetzterBelegkreis { get; set; }
        dynamic PeriodeBis { get; set; }
        dynamic PeriodeVon { get; set; }
        dynamic Stapelbezeichnung { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Stapelinhaltsart { get; set; }
        dynamic Stapelkategorie { get; set; }
        dynamic Stapelnummer { get; set; }
        dynamic Unterkategorie { get; set; }
        dynamic WJMonat { get; set; }
        dynamic WJMonatsende { get; set; }
    }
}
