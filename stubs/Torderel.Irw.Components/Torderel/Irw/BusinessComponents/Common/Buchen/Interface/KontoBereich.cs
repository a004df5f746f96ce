// Stands in for the class KontoBereich of the product outside the repository; only what the Buchen/Fibu parts use: an
// account range KontoVon..KontoBis (one account: both the same).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoBereich
    {
        public KontoBereich()
        {
        }

        public KontoBereich(object konto) : this(konto, konto)
        {
        }

        public KontoBereich(object kontoVon, object kontoBis)
        {
            KontoVon = kontoVon == null ? (int?)null : Convert.ToInt32(kontoVon);
            KontoBis = kontoBis == null ? (int?)null : Convert.ToInt32(kontoBis);
        }

        public dynamic KontoBis { get; set; }
        public dynamic KontoVon { get; set; }
    }
}
