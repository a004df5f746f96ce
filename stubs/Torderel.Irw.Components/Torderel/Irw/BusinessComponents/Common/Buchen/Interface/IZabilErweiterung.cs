// Stands in for the interface IZabilErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZabilErweiterung : Torderel.Irw.Kernel.IBaseObject
    {
        int Belegidentifikator { get; set; }
        int DelVersion { get; set; }
        short Dienstleistung { get; set; }
        string ImportExportKz { get; set; }
        int InsVersion { get; set; }
        string Land { get; set; }
        int MdtId { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        int WJ { get; set; }
        decimal Wert { get; set; }
    }
}
