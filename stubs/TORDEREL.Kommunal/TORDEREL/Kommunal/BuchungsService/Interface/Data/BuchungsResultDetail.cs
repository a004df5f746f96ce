// Stands in for the class BuchungsResultDetail of the municipal add-on: one message of a call.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class BuchungsResultDetail
    {
        public int MessageId { get; set; }
        public string MessageText { get; set; }
        public BuchungsResultDetailType Type { get; set; }
    }
}
