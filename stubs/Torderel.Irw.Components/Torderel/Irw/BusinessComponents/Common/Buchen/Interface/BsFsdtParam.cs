// Stands in for the class BsFsdtParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsFsdtParam
    {
        public dynamic Fsdt { get; set; }
        public static dynamic Selektion { get; set; }
        public dynamic Selektionsmenge { get; set; }
    }
}
