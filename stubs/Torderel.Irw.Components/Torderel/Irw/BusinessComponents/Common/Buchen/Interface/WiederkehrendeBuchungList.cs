// Stands in for the class WiederkehrendeBuchungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class WiederkehrendeBuchungList : SmartObjectList<IWiederkehrendeBuchung>, IWiederkehrendeBuchungList
    {
        public WiederkehrendeBuchungList() : base(typeof(WiederkehrendeBuchungSmart)) { }

        public dynamic Copy() { var copy = new WiederkehrendeBuchungList(); copy.AddRange(this); return copy; }
        public dynamic NewWiederkehrendeBuchung() { return new WiederkehrendeBuchungSmart(); }
    }
}
