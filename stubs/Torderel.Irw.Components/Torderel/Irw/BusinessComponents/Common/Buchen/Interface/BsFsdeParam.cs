// Stands in for the class BsFsdeParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsFsdeParam
    {
        public dynamic Datum { get; set; }
        public dynamic Fsde { get; set; }
        public static dynamic Selektion { get; set; }
        public dynamic Selektionsmenge { get; set; }
    }
}
