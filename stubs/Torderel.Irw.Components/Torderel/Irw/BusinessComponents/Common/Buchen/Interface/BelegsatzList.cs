// Stands in for the class BelegsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegsatzList : List<IBelegsatz>, IBelegsatzList
    {
        public dynamic NewBelegsatz() { throw new NotSupportedException("BelegsatzList.NewBelegsatz: not stood in"); }
    }
}
