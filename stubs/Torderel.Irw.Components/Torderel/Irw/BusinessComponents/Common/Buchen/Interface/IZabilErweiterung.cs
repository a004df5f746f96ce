// Stands in for the interface IZabilErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZabilErweiterung : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Belegidentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Dienstleistung { get; set; }
        dynamic ImportExportKz { get; set; }
        dynamic InsVersion { get; set; }
        dynamic Land { get; set; }
        dynamic MdtId { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic WJ { get; set; }
        dynamic Wert { get; set; }
    }
}
