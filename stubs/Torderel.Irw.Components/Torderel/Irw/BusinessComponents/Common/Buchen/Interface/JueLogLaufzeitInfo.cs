// Stands in for the class JueLogLaufzeitInfo of the product outside the repository: the call and area of a step of the
// year takeover's run-time protocol, and the exception the step ended with (written with its Leave line).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class JueLogLaufzeitInfo
    {
        public dynamic AufrufId { get; set; }
        public dynamic BereichId { get; set; }
        public Exception Exception { get; private set; }

        public void LogException(Exception exception)
        {
            Exception = exception;
        }
    }
}
