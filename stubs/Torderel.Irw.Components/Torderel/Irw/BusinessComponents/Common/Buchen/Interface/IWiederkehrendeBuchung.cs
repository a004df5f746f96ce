// Stands in for the interface IWiederkehrendeBuchung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IWiederkehrendeBuchung
    {
        dynamic AusfNaechstesDatum { get; set; }
        dynamic AusfOrdnungszahlTagImMonat { get; set; }
        dynamic AusfOrdnungszahlWochentag { get; set; }
        dynamic AusfVorherigesDatum { get; set; }
        dynamic AusfWochentag { get; set; }
        dynamic AusfZeitabstand { get; set; }
        string AusfZeitintervallart { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Belegnummerntyp { get; set; }
        dynamic Copy();
        dynamic SerieBeginndatum { get; set; }
        dynamic SerieEndedatum { get; set; }
        dynamic SerieEndetyp { get; set; }
        dynamic Stapelidentifikator { get; set; }
    }
}
