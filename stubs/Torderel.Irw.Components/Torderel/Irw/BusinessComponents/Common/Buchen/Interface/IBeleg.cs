// Stands in for the interface IBeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    // The properties in the order of the data object's columns: the key, then the others by name (the post-processing's
    // selects pick Stapelidentifikator, Belegidentifikator and Belegkategorie by their positions 4, 5 and 9).
    public interface IBeleg
    {
        int MdtId { get; set; }
        int WJ { get; set; }
        int InsVersion { get; set; }
        int DelVersion { get; set; }
        int Stapelidentifikator { get; set; }
        int Belegidentifikator { get; set; }
        string Belegart { get; set; }
        DateTime Belegdatum { get; set; }
        short Beleggruppenzaehler { get; set; }
        short Belegkategorie { get; set; }
        byte Belegkreis { get; set; }
        byte Belegpruefstatus { get; set; }
        short EBKennzeichen { get; set; }
        string Herkunftskennzeichen { get; set; }
        int LastModifiedVersion { get; set; }
        int Primanotazaehler { get; set; }
        decimal Umrechnungskurs { get; set; }
        string WaehrungPreis { get; set; }
        dynamic Copy();
        bool HasPropertyValue(string name);
    }
}
