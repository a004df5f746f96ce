// Stands in for the class OposRechnungsposten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposRechnungsposten
    {
        public dynamic Belegdatum { get; set; }
        public dynamic Belegnummer2 { get; set; }
        public dynamic GegenkontoFsde { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic Gegenkontotyp { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kontotyp { get; set; }
        public dynamic OpNummer { get; set; }
        public dynamic SollHabenKennz { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Teilumsatz { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic Waehrung { get; set; }
        public dynamic ZahlBedNr { get; set; }
    }
}
