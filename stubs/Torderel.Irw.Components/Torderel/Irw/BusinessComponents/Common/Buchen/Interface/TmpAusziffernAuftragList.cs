// Stands in for the class TmpAusziffernAuftragList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class TmpAusziffernAuftragList : SmartObjectList<ITmpAusziffernAuftrag>, ITmpAusziffernAuftragList
    {
        public TmpAusziffernAuftragList() : base(typeof(TmpAusziffernAuftragSmart)) { }

        public dynamic NewTmpAusziffernAuftrag() { return new TmpAusziffernAuftragSmart(); }
    }
}
