// Stands in for the enum BuchungsuebersichtMode of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public enum BuchungsuebersichtMode
    {
        Edit,
        Select
    }
}
