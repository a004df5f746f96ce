// Stands in for the interface IGeschaeftspartner of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IGeschaeftspartner
    {
        dynamic FaelligTageDeb { get; set; }
        char GeschaeftspartnerTyp { get; set; }
        dynamic SkontoProzDeb { get; set; }
        dynamic Zahlart1Skonto { get; set; }
        dynamic Zahlart1Tage { get; set; }
        dynamic Zahlart2Skonto { get; set; }
        dynamic Zahlart2Tage { get; set; }
        dynamic Zahlart3TageBrutto { get; set; }
        dynamic Zahlart4Skonto { get; set; }
        dynamic Zahlart4Tage { get; set; }
        dynamic Zahlart5Skonto { get; set; }
        dynamic Zahlart5Tage { get; set; }
        dynamic ZahlbedNrDeb { get; set; }
        dynamic DiverseKonto { get; set; }
        dynamic KontoBezeichnungKurz { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Kundennummer { get; set; }
        dynamic AdressatId { get; set; }
    }
}
