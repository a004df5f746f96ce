// Stands in for the interface IBelegVerweis of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegVerweis : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic AufteilungAnzahlPositionen { get; set; }
        dynamic AufteilungGesamtbetrag { get; set; }
        dynamic AufteilungPositionsNr { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Beleglink { get; set; }
        dynamic BelegverweisIdentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic Quellsystem { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Verweisart { get; set; }
        dynamic WJ { get; set; }
    }
}
