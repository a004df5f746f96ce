// Stands in for the enum BsBuschlParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum BsBuschlParam
    {
        Selektion,
        AlleAktiven,
        BUSchluesselBis,
        BUSchluesselVon,
        DatumBis,
        DatumVon,
        Genau,
        Selektionsmenge,
        Von__bis
    }
}
