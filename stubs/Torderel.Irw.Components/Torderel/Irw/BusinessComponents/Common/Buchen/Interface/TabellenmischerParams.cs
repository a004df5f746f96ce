// Stands in for the class TabellenmischerParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class TabellenmischerParams
    {
        public int KanzJahr { get; set; }
        public int KanzSkrJahr { get; set; }
        public int MandSkrJahr { get; set; }
        public int MandWjBeginn { get; set; }
        public bool MischeKontenfunktionen { get; set; }
        public bool MischeUSchlfunktionen { get; set; }
    }
}
