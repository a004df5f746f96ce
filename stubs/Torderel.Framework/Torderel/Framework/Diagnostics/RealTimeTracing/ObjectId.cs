// Stands in for the static class ObjectId of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public class ObjectId
    {
        public static dynamic New() { return new ObjectId(System.Threading.Interlocked.Increment(ref last)); }
        private static long last;
        private readonly long id;
        private ObjectId(long id) { this.id = id; }
        public override string ToString() { return id.ToString(); }
    }
}
