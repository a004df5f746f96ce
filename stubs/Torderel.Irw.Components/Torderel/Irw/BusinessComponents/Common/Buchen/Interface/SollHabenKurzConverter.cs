// Stands in for the static class SollHabenKurzConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class SollHabenKurzConverter
    {
        public static dynamic ConvertFrom(dynamic a1 = null) { throw new NotSupportedException("SollHabenKurzConverter.ConvertFrom: not stood in"); }
    }
}
