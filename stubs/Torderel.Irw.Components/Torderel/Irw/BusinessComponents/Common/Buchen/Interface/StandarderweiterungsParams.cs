// Stands in for the class StandarderweiterungsParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StandarderweiterungsParams
    {
        public dynamic Belegidentifikator { get; set; }
        public dynamic Dispoart1 { get; set; }
        public dynamic Dispoart2 { get; set; }
        public dynamic Dispoart3 { get; set; }
        public dynamic Disponummer1 { get; set; }
        public dynamic Disponummer2 { get; set; }
        public dynamic Disponummer3 { get; set; }
        public dynamic Erweiterungszaehler { get; set; }
        public dynamic ExistDispoInfo1 { get; set; }
        public dynamic ExistDispoInfo2 { get; set; }
        public dynamic ExistDispoInfo3 { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic Kontobewegungstyp { get; set; }
        public dynamic Kontorolle { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
    }
}
