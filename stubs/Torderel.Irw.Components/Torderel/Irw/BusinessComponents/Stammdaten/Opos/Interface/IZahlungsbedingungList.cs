// Stands in for the interface IZahlungsbedingungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    public interface IZahlungsbedingungList : IList<Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung>
    {
        /// <summary>A new payment condition, not yet in the list.</summary>
        Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung NewZahlungsbedingung();
    }
}
