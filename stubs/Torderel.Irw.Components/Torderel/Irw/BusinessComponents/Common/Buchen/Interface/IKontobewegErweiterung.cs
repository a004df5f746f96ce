// Stands in for the interface IKontobewegErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontobewegErweiterung
    {
        int Belegidentifikator { get; set; }
        int DelVersion { get; set; }
        string Erweiterungstext { get; set; }
        decimal Erweiterungsumsatz { get; set; }
        short Erweiterungszaehler { get; set; }
        short Folgebuchungszaehler { get; set; }
        int InsVersion { get; set; }
        byte Kontobewegungstyp { get; set; }
        byte Kontorolle { get; set; }
        int MdtId { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        int WJ { get; set; }
    }
}
