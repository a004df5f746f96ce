// Stands in for the class BaFremdwKontoParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaFremdwKontoParam
    {
        public string FremdWkz { get; set; }
        public int Kontonr { get; set; }
    }
}
