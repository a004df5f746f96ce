// Stands in for the class BuchungsstapelMoveBelegeParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelMoveBelegeParams
    {
        public dynamic BelegIdentList { get; set; }
        public dynamic StapelIdentifikator { get; set; }
        public dynamic ZielBeleggruppe { get; set; }
        public dynamic ZielPrimanotaZaehler { get; set; }
        public dynamic ZielStapelIdentifikator { get; set; }
    }
}
