// Stands in for the class TabellenmischerParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class TabellenmischerParams
    {
        public dynamic KanzJahr { get; set; }
        public dynamic KanzSkrJahr { get; set; }
        public dynamic MandSkrJahr { get; set; }
        public dynamic MandWjBeginn { get; set; }
        public dynamic MischeKontenfunktionen { get; set; }
        public dynamic MischeUSchlfunktionen { get; set; }
    }
}
