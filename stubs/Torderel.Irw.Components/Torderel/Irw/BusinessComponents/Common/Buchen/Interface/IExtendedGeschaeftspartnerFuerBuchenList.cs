// Stands in for the interface IExtendedGeschaeftspartnerFuerBuchenList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IExtendedGeschaeftspartnerFuerBuchenList : IList<Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IExtendedGeschaeftspartnerFuerBuchen>
    {
    }
}
