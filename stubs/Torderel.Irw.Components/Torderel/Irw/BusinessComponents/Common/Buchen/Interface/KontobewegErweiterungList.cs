// Stands in for the class KontobewegErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontobewegErweiterungList : List<IKontobewegErweiterung>, IKontobewegErweiterungList
    {
        public dynamic NewKontobewegErweiterung() { throw new NotSupportedException("KontobewegErweiterungList.NewKontobewegErweiterung: not stood in"); }
    }
}
