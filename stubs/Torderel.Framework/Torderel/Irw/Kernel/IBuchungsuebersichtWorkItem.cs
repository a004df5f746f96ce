// Stands in for the interface IBuchungsuebersichtWorkItem of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public interface IBuchungsuebersichtWorkItem
    {
        BuchungsuebersichtMode Mode { get; }
    }
}
