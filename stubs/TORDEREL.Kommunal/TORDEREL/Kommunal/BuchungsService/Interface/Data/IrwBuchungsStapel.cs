// Stands in for the class IrwBuchungsStapel of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class IrwBuchungsStapel
    {
        public dynamic Bearbeitungsstatus { get; set; }
        public dynamic Bereichsnummer { get; set; }
        public dynamic Buchungstyp { get; set; }
        public dynamic HerkunftsKennzeichen { get; set; }
        public dynamic StapelIdentifikator { get; set; }
        public dynamic StapelNummer { get; set; }
        public dynamic WjMonat { get; set; }
    }
}
