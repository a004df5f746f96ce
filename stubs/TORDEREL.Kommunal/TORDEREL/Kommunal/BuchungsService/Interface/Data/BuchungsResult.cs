// Stands in for the class BuchungsResult of the municipal add-on: outcome, the order-number text (D_MB) and the messages of a call.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class BuchungsResult
    {
        public string D_MB { get; set; }
        public List<BuchungsResultDetail> Details { get; set; } = new List<BuchungsResultDetail>();
        public bool Result { get; set; }
    }
}
