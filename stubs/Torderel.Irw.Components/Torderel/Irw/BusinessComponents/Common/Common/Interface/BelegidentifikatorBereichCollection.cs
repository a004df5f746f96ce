// Stands in for the class BelegidentifikatorBereichCollection of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public class BelegidentifikatorBereichCollection
    {
        public dynamic Add(dynamic a1 = null) { throw new NotSupportedException("BelegidentifikatorBereichCollection.Add: not stood in"); }
        public dynamic BuildOrCondition(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null) { throw new NotSupportedException("BelegidentifikatorBereichCollection.BuildOrCondition: not stood in"); }
        public dynamic Count { get; set; }
    }
}
