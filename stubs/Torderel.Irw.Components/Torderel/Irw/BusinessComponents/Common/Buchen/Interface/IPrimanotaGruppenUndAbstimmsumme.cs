// Stands in for the interface IPrimanotaGruppenUndAbstimmsumme of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IPrimanotaGruppenUndAbstimmsumme
    {
        short Beleggruppenzaehler { get; set; }
        decimal? GruppenSummeGesamt { get; set; }
    }
}
