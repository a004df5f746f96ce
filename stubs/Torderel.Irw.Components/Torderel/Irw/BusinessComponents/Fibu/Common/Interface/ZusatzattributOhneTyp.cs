// Stands in for the class ZusatzattributOhneTyp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public class ZusatzattributOhneTyp : Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ZusatzattributOhneTypSmart
    {
        public dynamic Zusatzattributinhalt { get; set; }
        public dynamic Zusatzattributname { get; set; }
    }
}
