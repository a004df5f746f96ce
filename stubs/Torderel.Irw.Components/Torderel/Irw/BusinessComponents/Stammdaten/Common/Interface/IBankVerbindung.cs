// Stands in for the interface IBankVerbindung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBankVerbindung
    {
        dynamic BLZ { get; set; }
        dynamic BankBezeichnung { get; set; }
        dynamic Bankkontonr { get; set; }
        dynamic LaenderKZ { get; set; }
    }
}
