// Stands in for the class OposEingabeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposEingabeList : List<IOposEingabe>, IOposEingabeList
    {
        public dynamic NewOposEingabe() { throw new NotSupportedException("OposEingabeList.NewOposEingabe: not stood in"); }
    }
}
