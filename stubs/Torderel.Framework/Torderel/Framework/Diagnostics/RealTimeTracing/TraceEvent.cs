// Stands in for the static class TraceEvent of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public static class TraceEvent
    {
        /// <summary>Records an error (an exception) in the real-time trace (here: the framework's tracer).</summary>
        public static void TraceError(Exception exception)
        {
            Tracer.Error("RealTimeTracing", exception);
        }

        /// <summary>Records an exception in the real-time trace (here: the framework's tracer).</summary>
        public static void TraceException(Exception exception)
        {
            Tracer.Error("RealTimeTracing", exception);
        }
    }
}
