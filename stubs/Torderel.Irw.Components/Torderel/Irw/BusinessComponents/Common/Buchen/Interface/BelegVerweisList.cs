// Stands in for the class BelegVerweisList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegVerweisList : List<IBelegVerweis>, IBelegVerweisList
    {
        public dynamic NewBelegVerweis() { throw new NotSupportedException("BelegVerweisList.NewBelegVerweis: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("BelegVerweisList.Copy: not stood in"); }
    }
}
