// Stands in for the interface IElektrZahlsatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IElektrZahlsatz : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic Belegverweisidentifikator { get; set; }
        dynamic Buchungsdatum { get; set; }
        dynamic DelVersion { get; set; }
        dynamic GeschaeftspartnerBlz { get; set; }
        dynamic GeschaeftspartnerKtoNr { get; set; }
        dynamic Geschaeftspartnername { get; set; }
        dynamic Geschaeftsvorgangscode { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic Umsatz { get; set; }
        dynamic Valutadatum { get; set; }
        dynamic Verwendungszweck { get; set; }
        dynamic WJ { get; set; }
        dynamic Waehrung { get; set; }
    }
}
