// Stands in for the class BaFaktor2InfoParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaFaktor2InfoParam
    {
        public int Faktor2Konto1 { get; set; }
        public int Faktor2Konto2 { get; set; }
        public decimal Faktor2Prozent { get; set; }
        public short HauptfktErg { get; set; }
        public short HauptfktNr { get; set; }
        public short HauptfktTyp { get; set; }
    }
}
