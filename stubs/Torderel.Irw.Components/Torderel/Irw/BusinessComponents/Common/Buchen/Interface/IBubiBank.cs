// Stands in for the interface IBubiBank of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiBank
    {
        dynamic AktuellerBestand { get; set; }
        dynamic Sortierschluessel { get; set; }
    }
}
