// Stands in for the class KontoblattBuchungGetParameters of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoblattBuchungGetParameters
    {
        public dynamic AccountInfo { get; set; }
        public dynamic AddZusatzInfoFieldComparison(dynamic a1 = null) { throw new NotSupportedException("KontoblattBuchungGetParameters.AddZusatzInfoFieldComparison: not stood in"); }
        public dynamic BelegInfo { get; set; }
        public dynamic BereichInfo { get; set; }
        public dynamic ListInfo { get; set; }
        public dynamic MonthInfo { get; set; }
        public dynamic SortInfo { get; set; }
        public dynamic StapelInfo { get; set; }
        public dynamic TimeOutInSeconds { get; set; }
    }
}
