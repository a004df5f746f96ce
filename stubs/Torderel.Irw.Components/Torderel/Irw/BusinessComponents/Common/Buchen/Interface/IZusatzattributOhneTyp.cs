// Stands in for the interface IZusatzattributOhneTyp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZusatzattributOhneTyp : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Belegidentifikator { get; set; }
        dynamic Copy();
        dynamic DelVersion { get; set; }
        dynamic Erfassungsebene { get; set; }
        dynamic Erweiterungszaehler { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic InsVersion { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic MdtId { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic WJ { get; set; }
        dynamic Zusatzattributinhalt { get; set; }
        string Zusatzattributname { get; set; }
        dynamic Zusatzattributzaehler { get; set; }
    }
}
