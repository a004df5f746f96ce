// Stands in for the class KontobewegErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontobewegErweiterungList : SmartObjectList<IKontobewegErweiterung>, IKontobewegErweiterungList
    {
        public KontobewegErweiterungList() : base(typeof(KontobewegErweiterungSmart)) { }

        public dynamic NewKontobewegErweiterung() { return new KontobewegErweiterungSmart(); }
    }
}
