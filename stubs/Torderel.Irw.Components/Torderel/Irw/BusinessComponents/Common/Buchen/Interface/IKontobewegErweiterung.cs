// Stands in for the interface IKontobewegErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontobewegErweiterung
    {
        dynamic Belegidentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Erweiterungstext { get; set; }
        dynamic Erweiterungsumsatz { get; set; }
        dynamic Erweiterungszaehler { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic InsVersion { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic MdtId { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic WJ { get; set; }
    }
}
