// Stands in for the interface IKontoOPOSFunktion of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoOPOSFunktion
    {
        dynamic KontoNr { get; set; }
        dynamic OPOSFunktion { get; set; }
        dynamic Waehrung { get; set; }
    }
}
