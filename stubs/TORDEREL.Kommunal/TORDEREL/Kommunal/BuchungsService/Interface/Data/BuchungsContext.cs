// Stands in for the class BuchungsContext of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class BuchungsContext
    {
        public dynamic Mode { get; set; }
        public dynamic Phase { get; set; }
    }
}
