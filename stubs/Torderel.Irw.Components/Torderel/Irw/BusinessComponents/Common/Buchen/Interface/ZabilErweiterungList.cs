// Stands in for the class ZabilErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZabilErweiterungList : List<IZabilErweiterung>, IZabilErweiterungList
    {
        public dynamic NewZabilErweiterung() { throw new NotSupportedException("ZabilErweiterungList.NewZabilErweiterung: not stood in"); }
    }
}
