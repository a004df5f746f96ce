// Stands in for the class BaFaktor2InfoParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaFaktor2InfoParam
    {
        public dynamic Faktor2Konto1 { get; set; }
        public dynamic Faktor2Konto2 { get; set; }
        public dynamic Faktor2Prozent { get; set; }
        public dynamic HauptfktErg { get; set; }
        public dynamic HauptfktNr { get; set; }
        public dynamic HauptfktTyp { get; set; }
    }
}
