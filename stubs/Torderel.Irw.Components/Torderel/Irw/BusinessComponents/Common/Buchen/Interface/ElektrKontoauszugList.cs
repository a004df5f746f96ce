// Stands in for the class ElektrKontoauszugList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ElektrKontoauszugList : List<IElektrKontoauszug>, IElektrKontoauszugList
    {
        public dynamic NewElektrKontoauszug() { throw new NotSupportedException("ElektrKontoauszugList.NewElektrKontoauszug: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("ElektrKontoauszugList.Copy: not stood in"); }
    }
}
