// Stands in for the static class ObjectId of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public static class ObjectId
    {
        public static dynamic New() { throw new NotSupportedException("ObjectId.New: not stood in"); }
    }
}
