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
        int Belegidentifikator { get; set; }
        string Beleglink { get; set; }
        int BelegverweisIdentifikator { get; set; }
        int DelVersion { get; set; }
        short Folgebuchungszaehler { get; set; }
        int InsVersion { get; set; }
        int MdtId { get; set; }
        string Quellsystem { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        short Verweisart { get; set; }
        int WJ { get; set; }
    }
}
