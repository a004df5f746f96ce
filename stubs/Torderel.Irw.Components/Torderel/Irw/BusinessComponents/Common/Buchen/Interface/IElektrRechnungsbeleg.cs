// Stands in for the interface IElektrRechnungsbeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrRechnungsbeleg : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic AnzahlRechnungspositionen { get; set; }
        dynamic Belegart { get; set; }
        dynamic Belegverweisidentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic GesamtbetragBrutto { get; set; }
        dynamic GesamtbetragNetto { get; set; }
        dynamic InsVersion { get; set; }
        dynamic Kundennummer { get; set; }
        dynamic MdtId { get; set; }
        dynamic Name { get; set; }
        dynamic Rechnungsdatum { get; set; }
        dynamic Rechnungsnummer { get; set; }
        dynamic WJ { get; set; }
        dynamic Waehrung { get; set; }
    }
}
