// Stands in for the class BuchungsResult of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class BuchungsResult
    {
        public dynamic D_MB { get; set; }
        public dynamic Details { get; set; }
        public dynamic Result { get; set; }
    }
}
