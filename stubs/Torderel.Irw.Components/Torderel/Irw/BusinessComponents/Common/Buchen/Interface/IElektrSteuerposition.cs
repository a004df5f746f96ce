// Stands in for the interface IElektrSteuerposition of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrSteuerposition : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Belegverweisidentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic PositionsbetragNetto { get; set; }
        dynamic Steuersatz { get; set; }
        dynamic WJ { get; set; }
        dynamic ZaehlerSteuerposition { get; set; }
    }
}
