// Stands in for the class KtobewegFwGktoinfo of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KtobewegFwGktoinfo
    {
        public dynamic GegenkontoHfktNr { get; set; }
        public dynamic GegenkontoHfktTyp { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic Waehrung { get; set; }
    }
}
