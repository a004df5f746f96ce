// Stands in for the class Rechnungsposten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class Rechnungsposten
    {
        public dynamic Belegdatum { get; set; }
        public dynamic Belegidentifikator { get; set; }
        public dynamic Belegnummer2 { get; set; }
        public dynamic EingegUmsatz { get; set; }
        public dynamic EingegWkz { get; set; }
        public dynamic FremdwKursPreisWkz { get; set; }
        public dynamic Fremdwaehrungskurs { get; set; }
        public dynamic GegenkontoAnspfkt { get; set; }
        public dynamic GegenkontoFsde { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic Gegenkontosteuersatz { get; set; }
        public dynamic Gegenkontotyp { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kontotyp { get; set; }
        public dynamic Kostenstelle1 { get; set; }
        public dynamic Kostenstelle2 { get; set; }
        public dynamic OpNummer { get; set; }
        public dynamic RechBlockNummer { get; set; }
        public dynamic SollHabenKennz { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Teilumsatz { get; set; }
        public dynamic ZahlBedNr { get; set; }
        public dynamic ZugFaelligkeit { get; set; }
    }
}
