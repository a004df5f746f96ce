// Stands in for the class SuSaEinerBuchungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SuSaEinerBuchungList : List<SuSaEinerBuchung>, Torderel.Irw.BusinessComponents.Common.Common.Interface.ISuSaEinerBuchungList
    {
        public dynamic AcceptChanges() { throw new NotSupportedException("SuSaEinerBuchungList.AcceptChanges: not stood in"); }
        public dynamic NewObject() { throw new NotSupportedException("SuSaEinerBuchungList.NewObject: not stood in"); }
    }
}
