// Stands in for the class OposMahnstufeninfoList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposMahnstufeninfoList : SmartObjectList<IOposMahnstufeninfo>, IOposMahnstufeninfoList
    {
        public OposMahnstufeninfoList() : base(typeof(OposMahnstufeninfoSmart)) { }

        public dynamic NewOposMahnstufeninfo() { return new OposMahnstufeninfoSmart(); }
    }
}
