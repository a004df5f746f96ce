// Stands in for the class FsdtStammdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public class FsdtStammdaten
    {
        public dynamic BNKennzSteuermult { get; set; }
        public dynamic BNKennzUmsatz { get; set; }
        public dynamic EuInfoArt { get; set; }
        public dynamic EuSteuertatbestand { get; set; }
        public dynamic Fsdt { get; set; }
        public dynamic Fvt { get; set; }
        public dynamic HerkunftSteuersatz { get; set; }
        public dynamic KzMitEuLand { get; set; }
        public dynamic KzMitSammelkonto { get; set; }
        public dynamic KzMitSteuersatz { get; set; }
        public dynamic KzMitUstvaKonto { get; set; }
        public dynamic SammelFkttypList { get; set; }
    }
}
