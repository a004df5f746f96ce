// Stands in for the class BuchungsResultDetail of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class BuchungsResultDetail
    {
        public dynamic MessageId { get; set; }
        public dynamic MessageText { get; set; }
        public dynamic Type { get; set; }
    }
}
