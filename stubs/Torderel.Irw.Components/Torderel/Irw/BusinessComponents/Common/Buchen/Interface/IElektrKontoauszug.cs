// Stands in for the interface IElektrKontoauszug of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrKontoauszug : Torderel.Irw.Kernel.IBaseObject
    {
        // The key fields first, in the order of the table's columns (the product selects a field by its position).
        dynamic MdtId { get; set; }
        dynamic WJ { get; set; }
        dynamic InsVersion { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Belegverweisidentifikator { get; set; }
        dynamic Anfangsbestand { get; set; }
        dynamic BaBuId { get; set; }
        dynamic Bankbuchungstext { get; set; }
        dynamic Buchungsdatum { get; set; }
        dynamic Endbestand { get; set; }
        dynamic GeschaeftspartnerBlz { get; set; }
        dynamic GeschaeftspartnerKtoNr { get; set; }
        dynamic Geschaeftspartnername { get; set; }
        dynamic Geschaeftsvorgangscode { get; set; }
        dynamic Kundenreferenz { get; set; }
        dynamic Primanotennummer { get; set; }
        dynamic Umsatz { get; set; }
        dynamic Valutadatum { get; set; }
        dynamic Verwendungszweck { get; set; }
        dynamic WaehrungAnfangsbestand { get; set; }
        dynamic WaehrungEndbestand { get; set; }
        dynamic WaehrungUmsatz { get; set; }
    }
}
