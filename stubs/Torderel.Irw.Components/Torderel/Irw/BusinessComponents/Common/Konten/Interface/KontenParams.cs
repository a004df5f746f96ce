// Stands in for the class KontenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class KontenParams
    {
        public dynamic Fields { get; set; } = new KontenFields();
        public dynamic Filter { get; set; } = new KontenFilterCollection();
    }
}
