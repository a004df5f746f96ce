// Stands in for the class FsdeStammdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class FsdeStammdaten
    {
        public dynamic BemGrLRechnMult { get; set; }
        public dynamic BemGrLRechnTyp { get; set; }
        public dynamic EuLand { get; set; }
        public dynamic FsdeBis { get; set; }
        public dynamic FsdeTyp { get; set; }
        public dynamic FsdeVon { get; set; }
        public dynamic FsdeZeitunabh { get; set; }
        public dynamic GueltigBis { get; set; }
        public dynamic GueltigVon { get; set; }
        public dynamic KzZeitabhaengig { get; set; }
        public dynamic KzZweiterStsatz { get; set; }
        public dynamic SteuermultAltteile { get; set; }
        public dynamic SteuermultBrutto { get; set; }
        public dynamic SteuermultNetto { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Steuersatzart { get; set; }
        public dynamic ZweiterSteuermult { get; set; }
        public dynamic ZweiterSteuersatz { get; set; }
    }
}
