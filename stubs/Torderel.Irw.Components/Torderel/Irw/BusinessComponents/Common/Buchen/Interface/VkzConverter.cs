// Stands in for the static class VkzConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class VkzConverter
    {
        public static dynamic ConvertFrom(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("VkzConverter.ConvertFrom: not stood in"); }
    }
}
