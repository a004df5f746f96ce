// Stands in for the static class ForderungsartConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class ForderungsartConverter
    {
        public static dynamic ToDBFormat(dynamic a1 = null) { throw new NotSupportedException("ForderungsartConverter.ToDBFormat: not stood in"); }
        public static dynamic ToUIFormat(dynamic a1 = null) { throw new NotSupportedException("ForderungsartConverter.ToUIFormat: not stood in"); }
    }
}
