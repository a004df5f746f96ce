// Stands in for the enum StapelVerweisart of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum StapelVerweisart
    {
        // The reference kinds of the Verweisart column, numbered as VerweisartEnum numbers the same kinds.
        ElektrKassenbeleg = 1,
        ElektrKontoauszug = 4,
        ElektrRechnungsbeleg = 2,
        ElektrZahlsatz = 3
    }
}
