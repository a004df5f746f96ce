// Stands in for the interface IKontoOPOSFunktion of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoOPOSFunktion
    {
        int KontoNr { get; set; }
        short OPOSFunktion { get; set; }
        string Waehrung { get; set; }
    }
}
