// Stands in for the class BsFunktionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsFunktionParam
    {
        public BsFunktionParam()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BsFunktionParam(object a1, object a2, object a3)
        {
        }

        public dynamic Datum { get; set; }
        public dynamic HfktErgaenzung { get; set; }
        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
        public static dynamic Selektion { get; set; }
        public dynamic Selektionsmenge { get; set; }
    }
}
