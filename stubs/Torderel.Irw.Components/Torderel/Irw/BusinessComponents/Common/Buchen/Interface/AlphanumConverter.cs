// Stands in for the static class AlphanumConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class AlphanumConverter
    {
        public static dynamic ToDBFormat(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("AlphanumConverter.ToDBFormat: not stood in"); }
        public static dynamic ToUIFormat(dynamic a1 = null) { throw new NotSupportedException("AlphanumConverter.ToUIFormat: not stood in"); }
    }
}
