// Stands in for the kernel's KontonummerConverter (Torderel.Irw.Kernel: every user, Buchen/Fibu and Sdd, imports that namespace); only what the parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class KontonummerConverter
    {
        public static dynamic ConvertFromMax(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("KontonummerConverter.ConvertFromMax: not stood in"); }
        public static dynamic ConvertKontonummer(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("KontonummerConverter.ConvertKontonummer: not stood in"); }
    }
}
