// Stands in for the class BbOffeneRechnungenParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BbOffeneRechnungenParam
    {
        public BbOffeneRechnungenParam()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BbOffeneRechnungenParam(object a1, object a2, object a3)
        {
        }

        public dynamic Kontonummer { get; set; }
        public dynamic MaxAnzahl { get; set; }
        public dynamic Opnummer { get; set; }
    }
}
