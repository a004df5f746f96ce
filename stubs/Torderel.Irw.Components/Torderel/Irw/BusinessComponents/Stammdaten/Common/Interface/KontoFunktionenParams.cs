// Stands in for the class KontoFunktionenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class KontoFunktionenParams
    {
        public dynamic AccountInfo { get; set; }
        public dynamic KontonummerArten { get; set; }
    }
}
