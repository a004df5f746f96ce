// Stands in for the enum ESollhaben of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum ESollhaben
    {
        // The character the booking tables store (SollHabenKennz).
        Soll = 'S'
    }
}
