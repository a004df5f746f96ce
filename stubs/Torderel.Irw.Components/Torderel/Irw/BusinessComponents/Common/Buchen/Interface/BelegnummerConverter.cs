// Stands in for the static class BelegnummerConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BelegnummerConverter
    {
        public static dynamic ToDBFormat(dynamic a1 = null) { throw new NotSupportedException("BelegnummerConverter.ToDBFormat: not stood in"); }
        public static dynamic ToUIFormat(dynamic a1 = null) { throw new NotSupportedException("BelegnummerConverter.ToUIFormat: not stood in"); }
    }
}
