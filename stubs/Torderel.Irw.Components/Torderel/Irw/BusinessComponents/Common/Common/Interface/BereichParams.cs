// Stands in for the class BereichParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public class BereichParams
    {
        public dynamic Bereiche { get; set; }
    }
}
