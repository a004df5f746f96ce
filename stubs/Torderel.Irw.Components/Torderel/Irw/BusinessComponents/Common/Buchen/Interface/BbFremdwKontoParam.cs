// Stands in for the class BbFremdwKontoParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BbFremdwKontoParam
    {
        public BbFremdwKontoParam()
        {
        }

        public BbFremdwKontoParam(int kontonr, string fremdWkz)
        {
            Kontonr = kontonr;
            FremdWkz = fremdWkz;
        }

        public string FremdWkz { get; set; }
        public int Kontonr { get; set; }
    }
}
