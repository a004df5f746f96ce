// Stands in for the class BuchungsstapelCheckParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelCheckParams
    {
        public dynamic KzCheckBereichsnr { get; set; }
        public dynamic KzCheckKategorie { get; set; }
        public dynamic KzCheckRwc { get; set; }
        public dynamic KzCheckStatus { get; set; }
        public dynamic KzCheckTyp { get; set; }
        public dynamic StapelIdentifikator { get; set; }
    }
}
