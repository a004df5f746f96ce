// Stands in for the enum GPDataGroup of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum GPDataGroup
    {
        Statistikdaten,
        Standard
    }
}
