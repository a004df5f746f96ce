// Stands in for the interface IStapel of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IStapel
    {
        // Read by the Sdd parts when areas are copied.
        short Bereichsnummer { get; set; }

        short Stapelinhaltsart { get; set; }

        int Stapelidentifikator { get; set; }
        short Buchungstyp { get; set; }
        dynamic Copy();
        int DelVersion { get; set; }
        string Diktatkuerzel { get; set; }
        string Herkunftskennzeichen { get; set; }
        int InsVersion { get; set; }
        int MdtId { get; set; }
        DateTime PeriodeBis { get; set; }
        DateTime PeriodeVon { get; set; }
        string Stapelbezeichnung { get; set; }
        string Stapelnummer { get; set; }
        int WJ { get; set; }
        short WjMonat { get; set; }
        DateTime WjMonatsende { get; set; }
    }
}
