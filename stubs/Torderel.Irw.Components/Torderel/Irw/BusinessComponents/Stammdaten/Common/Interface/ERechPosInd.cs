// Stands in for the enum ERechPosInd of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum ERechPosInd
    {
        Zeile1,
        Zeile2,
        Zeile3,
        Zeile4,
        Zeile5,
        Zeile6,
        Zeile7
    }
}
