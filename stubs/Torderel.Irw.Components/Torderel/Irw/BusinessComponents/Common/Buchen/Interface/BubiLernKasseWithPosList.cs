// Stands in for the class BubiLernKasseWithPosList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BubiLernKasseWithPosList : List<IBubiLernKasseWithPos>, IBubiLernKasseWithPosList
    {
        public dynamic Dispose() { Clear(); return null; }
    }
}
