// Stands in for the class BaBelegdatumParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaBelegdatumParam
    {
        public IBeleg Beleg { get; set; }
        public IBelegsatz Belegsatz { get; set; }
        public DateTime PeriodeBis { get; set; }
    }
}
