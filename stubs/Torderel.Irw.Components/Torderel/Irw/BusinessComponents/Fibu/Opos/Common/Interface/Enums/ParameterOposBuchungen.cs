// Stands in for the class ParameterOposBuchungen of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public class ParameterOposBuchungen
    {
        public dynamic KontoBis { get; set; }
        public dynamic KontoVon { get; set; }
        public dynamic Postenumfang { get; set; }
        public dynamic Raffung { get; set; }
    }
}
