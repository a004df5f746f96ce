// Stands in for the class IrwBuchung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class IrwBuchung
    {
        public dynamic BelegSatz { get; set; }
    }
}
