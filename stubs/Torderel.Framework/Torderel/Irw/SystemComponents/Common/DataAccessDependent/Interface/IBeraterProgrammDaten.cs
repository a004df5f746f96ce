// Stands in for the interface IBeraterProgrammDaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBeraterProgrammDaten
    {
        string BasisSKR { get; set; }
        short? LaengeSachKtoNr { get; set; }
        bool PCBereinigt { get; set; }
    }
}
