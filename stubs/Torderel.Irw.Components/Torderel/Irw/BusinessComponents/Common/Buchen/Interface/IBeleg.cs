// Stands in for the interface IBeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBeleg
    {
        string Belegart { get; set; }
        DateTime Belegdatum { get; set; }
        short Beleggruppenzaehler { get; set; }
        int Belegidentifikator { get; set; }
        short Belegkategorie { get; set; }
        byte Belegkreis { get; set; }
        byte Belegpruefstatus { get; set; }
        dynamic Copy();
        bool HasPropertyValue(string name);
        int DelVersion { get; set; }
        short EBKennzeichen { get; set; }
        string Herkunftskennzeichen { get; set; }
        int InsVersion { get; set; }
        int LastModifiedVersion { get; set; }
        int MdtId { get; set; }
        int Primanotazaehler { get; set; }
        int Stapelidentifikator { get; set; }
        decimal Umrechnungskurs { get; set; }
        int WJ { get; set; }
        string WaehrungPreis { get; set; }
    }
}
