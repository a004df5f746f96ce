// Stands in for the static class DataObjectListSorter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class DataObjectListSorter
    {
        public static dynamic SortList(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("DataObjectListSorter.SortList: not stood in"); }
    }
}
