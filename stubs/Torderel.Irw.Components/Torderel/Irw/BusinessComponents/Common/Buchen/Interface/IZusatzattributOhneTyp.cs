// Stands in for the interface IZusatzattributOhneTyp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZusatzattributOhneTyp : Torderel.Irw.Kernel.IBaseObject
    {
        int Belegidentifikator { get; set; }
        dynamic Copy();
        int DelVersion { get; set; }
        short Erfassungsebene { get; set; }
        short Erweiterungszaehler { get; set; }
        short Folgebuchungszaehler { get; set; }
        int InsVersion { get; set; }
        byte Kontobewegungstyp { get; set; }
        byte Kontorolle { get; set; }
        int MdtId { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        int WJ { get; set; }
        string Zusatzattributinhalt { get; set; }
        string Zusatzattributname { get; set; }
        short Zusatzattributzaehler { get; set; }
    }
}
