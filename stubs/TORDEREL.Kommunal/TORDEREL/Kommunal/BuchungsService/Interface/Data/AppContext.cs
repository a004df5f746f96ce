// Stands in for the class AppContext of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class AppContext
    {
        public dynamic Status { get; set; }
    }
}
