// Stands in for the class BaFibuFunktionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaFibuFunktionParam
    {
        public short HauptfktErg { get; set; }
        public short HauptfktNr { get; set; }
        public short HauptfktTyp { get; set; }
        public int KontonrBis { get; set; }
        public int KontonrVon { get; set; }
    }
}
