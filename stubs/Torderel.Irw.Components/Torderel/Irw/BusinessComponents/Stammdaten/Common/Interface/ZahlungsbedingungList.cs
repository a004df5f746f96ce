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

        /// <summary>Lets go of the payment terms it holds.</summary>
        public void Dispose()
        {
            Clear();
        }
    }
}
