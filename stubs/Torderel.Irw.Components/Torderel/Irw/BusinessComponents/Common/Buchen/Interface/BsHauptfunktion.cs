// Stands in for the class BsHauptfunktion of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsHauptfunktion
    {
        public BsHauptfunktion()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BsHauptfunktion(object a1, object a2)
        {
        }

        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
    }
}
