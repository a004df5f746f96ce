// Stands in for the interface IBeleggruppe of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBeleggruppe
    {
        dynamic Abstimmwert { get; set; }
        dynamic Beleggruppenzaehler { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Stapelidentifikator { get; set; }
    }
}
