// Stands in for the interface IPrimanota of the product outside the repository: a line of the journal as the entry
// screen lists it (view torderel.u_irw_Primanota); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IPrimanota
    {
        int Belegidentifikator { get; set; }
        int Stapelidentifikator { get; set; }
        int Nr { get; set; }
    }
}
