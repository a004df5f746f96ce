// Stands in for the class ComPruefAction of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ComPruefAction : IComPruefAction
    {
        public dynamic PrfBankMitFehler { get; set; }
        public dynamic PrfBankMitHinweis { get; set; }
        public dynamic PrfHinweis { get; set; }
        public dynamic PrfZahlbMitFehler { get; set; }
        public dynamic PrfZahlbMitHinweis { get; set; }
    }
}
