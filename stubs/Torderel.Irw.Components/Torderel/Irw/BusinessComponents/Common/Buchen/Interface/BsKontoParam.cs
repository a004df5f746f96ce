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

        // The arguments are not kept: nothing here reads them back.
        public BsKontoParam(object a1)
        {
        }

        public dynamic Kontonummer { get; set; }
    }
}
