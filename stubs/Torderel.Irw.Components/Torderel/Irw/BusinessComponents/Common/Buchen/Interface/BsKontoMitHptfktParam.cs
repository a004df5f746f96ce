// Stands in for the class BsKontoMitHptfktParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsKontoMitHptfktParam
    {
        public List<BsHauptfunktion> Hauptfunktionenliste { get; set; } = new List<BsHauptfunktion>();
        public List<int> Kontonummernliste { get; set; } = new List<int>();
    }
}
