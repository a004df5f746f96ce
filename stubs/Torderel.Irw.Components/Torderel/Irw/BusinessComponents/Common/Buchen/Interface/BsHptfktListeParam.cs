// Stands in for the class BsHptfktListeParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsHptfktListeParam
    {
        public List<BsHauptfunktion> Hauptfunktionenliste { get; set; } = new List<BsHauptfunktion>();
    }
}
