// Stands in for the interface IComPruefAction of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IComPruefAction
    {
        dynamic PrfBankMitFehler { get; set; }
        dynamic PrfBankMitHinweis { get; set; }
        dynamic PrfHinweis { get; set; }
        dynamic PrfZahlbMitFehler { get; set; }
        dynamic PrfZahlbMitHinweis { get; set; }
    }
}
