// Stands in for the interface IBeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBeleg
    {
        dynamic Belegart { get; set; }
        dynamic Belegdatum { get; set; }
        dynamic Beleggruppenzaehler { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Belegkategorie { get; set; }
        dynamic Belegkreis { get; set; }
        dynamic Belegpruefstatus { get; set; }
        dynamic Copy();
        dynamic DelVersion { get; set; }
        dynamic EBKennzeichen { get; set; }
        dynamic HasPropertyValue(dynamic a1 = null);
        dynamic Herkunftskennzeichen { get; set; }
        dynamic InsVersion { get; set; }
        dynamic LastModifiedVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic Primanotazaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Umrechnungskurs { get; set; }
        dynamic WJ { get; set; }
        dynamic WaehrungPreis { get; set; }
    }
}
