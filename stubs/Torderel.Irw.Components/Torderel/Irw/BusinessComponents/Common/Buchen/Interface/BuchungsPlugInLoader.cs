// Stands in for the static class BuchungsPlugInLoader of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BuchungsPlugInLoader
    {
        public static dynamic LoadKommunalPlugIn(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null) { throw new NotSupportedException("BuchungsPlugInLoader.LoadKommunalPlugIn: not stood in"); }
    }
}
