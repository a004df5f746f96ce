// Stands in for the class KontenVerkehrszahlenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontenVerkehrszahlenParams
    {
        public dynamic AccountInfo { get; set; }
        public dynamic BelegInfo { get; set; }
        public dynamic BereichInfo { get; set; }
        public dynamic Cumulation { get; set; }
        public dynamic FieldsToCalculate { get; set; }
        public dynamic MonthInfo { get; set; }
        public dynamic StapelInfo { get; set; }
    }
}
