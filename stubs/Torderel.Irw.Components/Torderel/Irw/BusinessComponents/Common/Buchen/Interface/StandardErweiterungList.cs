// Stands in for the class StandardErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StandardErweiterungList : List<IStandardErweiterung>, IStandardErweiterungList
    {
        public dynamic NewStandardErweiterung() { throw new NotSupportedException("StandardErweiterungList.NewStandardErweiterung: not stood in"); }
    }
}
