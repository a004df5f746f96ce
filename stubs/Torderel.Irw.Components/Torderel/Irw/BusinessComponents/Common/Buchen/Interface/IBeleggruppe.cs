// Stands in for the interface IBeleggruppe of the product outside the repository: a journal group of a batch
// (table torderel.u_irw_Beleggruppe); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBeleggruppe
    {
        decimal Abstimmwert { get; set; }
        short Beleggruppenzaehler { get; set; }
        char SollHabenKennz { get; set; }
        int Stapelidentifikator { get; set; }
    }
}
