// Stands in for the enum Konstanten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum Konstanten
    {
        Grundbuchung,
        Splittsatz,
        Standarderweiterung
    }
}
