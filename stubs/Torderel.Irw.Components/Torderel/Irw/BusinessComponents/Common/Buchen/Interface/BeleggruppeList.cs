// Stands in for the class BeleggruppeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BeleggruppeList : List<IBeleggruppe>, IBeleggruppeList
    {
        public dynamic NewBeleggruppe() { throw new NotSupportedException("BeleggruppeList.NewBeleggruppe: not stood in"); }
    }
}
