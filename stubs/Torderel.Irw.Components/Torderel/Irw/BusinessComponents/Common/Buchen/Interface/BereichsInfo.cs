// Stands in for the class BereichsInfo of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BereichsInfo
    {
        public dynamic Rechnungslegungszweck { get; set; }
        public dynamic VerarbKz { get; set; }
        public dynamic VerarbKzAufgeloest { get; set; }
    }
}
