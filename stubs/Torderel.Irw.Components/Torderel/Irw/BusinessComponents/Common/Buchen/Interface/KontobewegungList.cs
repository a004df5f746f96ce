// Stands in for the class KontobewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontobewegungList : SmartObjectList<IKontobewegung>, IKontobewegungList
    {
        public KontobewegungList() : base(typeof(KontobewegungSmart)) { }

        public dynamic NewKontobewegung() { return new KontobewegungSmart(); }
    }
}
