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
        dynamic Buchungstyp { get; set; }
        dynamic Copy();
        dynamic DelVersion { get; set; }
        dynamic Diktatkuerzel { get; set; }
        dynamic Herkunftskennzeichen { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic PeriodeBis { get; set; }
        dynamic PeriodeVon { get; set; }
        dynamic Stapelbezeichnung { get; set; }
        dynamic Stapelnummer { get; set; }
        dynamic WJ { get; set; }
        dynamic WjMonat { get; set; }
        dynamic WjMonatsende { get; set; }
    }
}
