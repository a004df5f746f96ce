// Stands in for the class BsUstschlParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsUstschlParam
    {
        public static dynamic Selektion { get; set; }
        public dynamic Selektionsmenge { get; set; }
        public dynamic UstSchluesselBis { get; set; }
        public dynamic UstSchluesselVon { get; set; }
    }
}
