// Stands in for the static class KostenstelleConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public static class KostenstelleConverter
    {
        public static dynamic ToDBFormat(dynamic a1 = null) { throw new NotSupportedException("KostenstelleConverter.ToDBFormat: not stood in"); }
        public static dynamic ToUIFormat(dynamic a1 = null) { throw new NotSupportedException("KostenstelleConverter.ToUIFormat: not stood in"); }
    }
}
