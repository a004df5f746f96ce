// Stands in for the interface IElektrKassenbeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrKassenbeleg : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Anfangsbestand { get; set; }
        dynamic Belegdatum { get; set; }
        dynamic Belegfeld2 { get; set; }
        dynamic Belegverweisidentifikator { get; set; }
        dynamic Buchungstext { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Endbestand { get; set; }
        dynamic Endbestandsdatum { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic Rechnungsnummer { get; set; }
        dynamic Skonto { get; set; }
        dynamic Steuersatz { get; set; }
        dynamic Umsatz { get; set; }
        dynamic WJ { get; set; }
        dynamic Waehrung { get; set; }
    }
}
