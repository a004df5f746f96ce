// Stands in for the class KtobewegFwGktoinfo of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KtobewegFwGktoinfo
    {
        public short GegenkontoHfktNr { get; set; }
        public short GegenkontoHfktTyp { get; set; }
        public int Gegenkontonummer { get; set; }
        public string Waehrung { get; set; }
    }
}
