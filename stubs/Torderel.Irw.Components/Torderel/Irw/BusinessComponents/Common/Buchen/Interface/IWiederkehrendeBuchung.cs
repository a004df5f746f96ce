// Stands in for the interface IWiederkehrendeBuchung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IWiederkehrendeBuchung
    {
        DateTime AusfNaechstesDatum { get; set; }
        short? AusfOrdnungszahlTagImMonat { get; set; }
        short? AusfOrdnungszahlWochentag { get; set; }
        DateTime AusfVorherigesDatum { get; set; }
        short? AusfWochentag { get; set; }
        short? AusfZeitabstand { get; set; }
        string AusfZeitintervallart { get; set; }
        int Belegidentifikator { get; set; }
        short Belegnummerntyp { get; set; }
        dynamic Copy();
        DateTime SerieBeginndatum { get; set; }
        DateTime? SerieEndedatum { get; set; }
        short SerieEndetyp { get; set; }
        int Stapelidentifikator { get; set; }
        int MdtId { get; set; }
        int WJ { get; set; }
        int InsVersion { get; set; }
        int DelVersion { get; set; }
    }
}
