// Stands in for the class KontoBereich of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoBereich
    {
        public KontoBereich()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public KontoBereich(object a1)
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public KontoBereich(object a1, object a2)
        {
        }

        public dynamic KontoBis { get; set; }
        public dynamic KontoVon { get; set; }
    }
}
