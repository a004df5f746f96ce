// Stands in for the class BaFibuFunktionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BaFibuFunktionParam
    {
        public dynamic HauptfktErg { get; set; }
        public dynamic HauptfktNr { get; set; }
        public dynamic HauptfktTyp { get; set; }
        public dynamic KontonrBis { get; set; }
        public dynamic KontonrVon { get; set; }
    }
}
