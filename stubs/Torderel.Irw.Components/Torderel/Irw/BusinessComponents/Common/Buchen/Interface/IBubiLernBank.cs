// Stands in for the interface IBubiLernBank of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernBank
    {
        int LfdNr { get; set; }
        int? FibuKontoBank { get; set; }
        string GvCode { get; set; }
        string Verwendungszweck { get; set; }
        short Aufgeteilt { get; set; }
    }
}
