// Stands in for the class BsKontoParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsKontoParam
    {
        public BsKontoParam()
        {
        }

        public BsKontoParam(int kontonummer)
        {
            Kontonummer = kontonummer;
        }

        public int Kontonummer { get; set; }
    }
}
