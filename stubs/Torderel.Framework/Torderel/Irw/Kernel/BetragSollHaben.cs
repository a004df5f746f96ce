// Stands in for the class BetragSollHaben of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class BetragSollHaben
    {
        public static dynamic Add(dynamic a1, dynamic a2) { throw new NotSupportedException("BetragSollHaben.Add: not stood in"); }
    }
}
