// Stands in for the class BsSammelfunktionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsSammelfunktionParam
    {
        public int Funktionssde { get; set; }
        public int Funktionstyp { get; set; }
    }
}
