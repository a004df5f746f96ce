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

        // The arguments are not kept: nothing here reads them back.
        public BbFremdwKontoParam(object a1, object a2)
        {
        }

        public dynamic FremdWkz { get; set; }
        public dynamic Kontonr { get; set; }
    }
}
