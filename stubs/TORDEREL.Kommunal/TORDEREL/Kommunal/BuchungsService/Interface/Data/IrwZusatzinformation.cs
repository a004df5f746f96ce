// Stands in for the class IrwZusatzinformation of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class IrwZusatzinformation
    {
        public dynamic ListZusatzinformation { get; set; }
    }
}
