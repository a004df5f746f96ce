// Stands in for the class BbKontenbereichParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BbKontenbereichParam
    {
        public BbKontenbereichParam()
        {
        }

        public BbKontenbereichParam(int kontonrVon, int kontonrBis)
        {
            KontonrVon = kontonrVon;
            KontonrBis = kontonrBis;
        }

        public int KontonrBis { get; set; }
        public int KontonrVon { get; set; }
    }
}
