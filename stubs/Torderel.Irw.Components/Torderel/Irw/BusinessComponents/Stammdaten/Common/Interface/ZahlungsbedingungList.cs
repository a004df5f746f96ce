// Stands in for the class ZahlungsbedingungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ZahlungsbedingungList : List<IZahlungsbedingung>, Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface.IZahlungsbedingungList
    {
        public IZahlungsbedingung NewZahlungsbedingung()
        {
            return new Zahlungsbedingung();
        }

        public dynamic Dispose() { throw new NotSupportedException("ZahlungsbedingungList.Dispose: not stood in"); }
    }
}
