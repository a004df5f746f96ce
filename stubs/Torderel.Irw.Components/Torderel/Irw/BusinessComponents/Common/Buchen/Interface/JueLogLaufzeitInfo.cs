// Stands in for the class JueLogLaufzeitInfo of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class JueLogLaufzeitInfo
    {
        public dynamic AufrufId { get; set; }
        public dynamic BereichId { get; set; }
        public dynamic LogException(dynamic a1 = null) { throw new NotSupportedException("JueLogLaufzeitInfo.LogException: not stood in"); }
    }
}
