// Stands in for the class ZusatzattributOhneTypSmartList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZusatzattributOhneTypSmartList : ZusatzattributOhneTypList
    {
        public dynamic Dispose() { throw new NotSupportedException("ZusatzattributOhneTypSmartList.Dispose: not stood in"); }
        public dynamic RaiseListChangedEvents { get; set; }
    }
}
