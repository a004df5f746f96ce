// Stands in for the class BelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegList : SmartObjectList<IBeleg>, IBelegList
    {
        public BelegList() : base(typeof(BelegSmart)) { }

        public dynamic NewBeleg() { return new BelegSmart(); }
        public dynamic Copy() { var copy = new BelegList(); copy.AddRange(this); return copy; }
    }
}
