// Stands in for the interface IBubiLernKasseWithPos of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernKasseWithPos
    {
        int LfdNr { get; set; }
        int? FibuKontoKasse { get; set; }
        short Aufgeteilt { get; set; }
        short? PosNr { get; set; }
        int? Gegenkonto { get; set; }
        short? BU_Schluessel { get; set; }
        decimal? Steuersatz { get; set; }
        string Kost1 { get; set; }
        string Kost2 { get; set; }
        string Belegfeld1 { get; set; }
        string Buchungstext { get; set; }
        decimal? Betrag { get; set; }
    }
}
