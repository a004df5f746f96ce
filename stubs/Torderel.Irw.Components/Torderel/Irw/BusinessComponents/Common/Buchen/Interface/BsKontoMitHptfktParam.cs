// Stands in for the class BsKontoMitHptfktParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsKontoMitHptfktParam
    {
        public dynamic Hauptfunktionenliste { get; set; }
        public dynamic Kontonummernliste { get; set; }
    }
}
