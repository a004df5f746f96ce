// Stands in for the class ElektrZahlsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ElektrZahlsatzList : List<IElektrZahlsatz>, IElektrZahlsatzList
    {
        public dynamic NewElektrZahlsatz() { throw new NotSupportedException("ElektrZahlsatzList.NewElektrZahlsatz: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("ElektrZahlsatzList.Copy: not stood in"); }
    }
}
