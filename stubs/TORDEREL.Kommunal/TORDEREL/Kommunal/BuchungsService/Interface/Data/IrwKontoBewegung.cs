// Stands in for the class IrwKontoBewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class IrwKontoBewegung
    {
        public dynamic Folgebuchungstyp { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic Gegenkonto { get; set; }
        public dynamic KennzSteuersatz { get; set; }
        public dynamic KennzUschlKonto { get; set; }
        public dynamic KontoFunktionsergaenzung { get; set; }
        public dynamic KontoHauptfunktionsnummer { get; set; }
        public dynamic KontoHauptfunktionstyp { get; set; }
        public dynamic Kontobewegungstyp { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kontorolle { get; set; }
        public dynamic SollHabenKennz { get; set; }
        public dynamic Splitsatzzaehler { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Teilumsatz { get; set; }
    }
}
