// Stands in for the class KontobewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontobewegungList : List<IKontobewegung>, IKontobewegungList
    {
        public dynamic NewKontobewegung() { throw new NotSupportedException("KontobewegungList.NewKontobewegung: not stood in"); }
    }
}
