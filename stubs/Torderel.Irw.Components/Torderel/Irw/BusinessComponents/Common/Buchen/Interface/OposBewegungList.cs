// Stands in for the class OposBewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposBewegungList : SmartObjectList<IOposBewegung>, IOposBewegungList
    {
        public OposBewegungList() : base(typeof(OposBewegungSmart)) { }

        public dynamic NewOposBewegung() { return new OposBewegungSmart(); }
    }
}
