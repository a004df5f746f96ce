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

        // The arguments are not kept: nothing here reads them back.
        public BbKontenbereichParam(object a1, object a2)
        {
        }

        public dynamic KontonrBis { get; set; }
        public dynamic KontonrVon { get; set; }
    }
}
