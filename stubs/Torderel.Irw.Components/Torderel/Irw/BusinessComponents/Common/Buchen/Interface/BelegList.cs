// Stands in for the class BelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegList : List<IBeleg>, IBelegList
    {
        public dynamic NewBeleg() { throw new NotSupportedException("BelegList.NewBeleg: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("BelegList.Copy: not stood in"); }
    }
}
