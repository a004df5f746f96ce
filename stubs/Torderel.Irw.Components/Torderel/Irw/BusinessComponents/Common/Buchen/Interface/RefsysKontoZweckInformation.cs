// Stands in for the class RefsysKontoZweckInformation of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class RefsysKontoZweckInformation
    {
        public dynamic KontoVon { get; set; }
        public dynamic HasPropertyValue(dynamic a1 = null) { throw new NotSupportedException("RefsysKontoZweckInformation.HasPropertyValue: not stood in"); }
        public dynamic ReferenzNummer { get; set; }
    }
}
