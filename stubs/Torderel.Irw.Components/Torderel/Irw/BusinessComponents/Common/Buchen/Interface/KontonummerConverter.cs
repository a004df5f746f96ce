// Stands in for the class KontonummerConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontonummerConverter
    {
        public static dynamic ConvertFromMax(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("KontonummerConverter.ConvertFromMax: not stood in"); }
        public static dynamic ConvertKontonummer(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("KontonummerConverter.ConvertKontonummer: not stood in"); }
    }
}
