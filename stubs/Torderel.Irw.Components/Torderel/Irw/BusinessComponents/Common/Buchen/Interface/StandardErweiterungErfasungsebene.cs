// Stands in for the enum StandardErweiterungErfasungsebene of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum StandardErweiterungErfasungsebene
    {
        Buchungssatz = 4
    }
}
