// Stands in for the interface IBubiLernRechnung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiLernRechnung
    {
        int LfdNr { get; set; }
        string MappeReRa { get; set; }
        int? Personenkonto { get; set; }
        int? Sachkonto { get; set; }
        short? BU_Schluessel { get; set; }
        decimal? Steuersatz { get; set; }
        short VerarbeitungSteuersatz { get; set; }
        string Kost1 { get; set; }
        string Kost2 { get; set; }
        string Buchungstext { get; set; }
    }
}
