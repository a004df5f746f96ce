// Stands in for the class NabuBewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class NabuBewegungList : SmartObjectList<INabuBewegung>, INabuBewegungList
    {
        public NabuBewegungList() : base(typeof(NabuBewegungSmart)) { }

        public dynamic NewNabuBewegung() { return new NabuBewegungSmart(); }
    }
}
