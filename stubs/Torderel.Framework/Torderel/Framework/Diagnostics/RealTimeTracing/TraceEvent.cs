// Stands in for the static class TraceEvent of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public static class TraceEvent
    {
        public static dynamic TraceError(dynamic a1) { throw new NotSupportedException("TraceEvent.TraceError: not stood in"); }

        /// <summary>Records an exception in the real-time trace (here: the framework's tracer).</summary>
        public static void TraceException(Exception exception)
        {
            Tracer.Error("RealTimeTracing", exception);
        }
    }
}
