// Stands in for the interface IOPOSSaldenOpNummer of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public interface IOPOSSaldenOpNummer
    {
        DateTime? Belegdatum { get; set; }
        int Kontonummer { get; set; }
        string RechBlockNummer { get; set; }
        decimal? UmsatzHaben { get; set; }
        decimal? UmsatzSoll { get; set; }
    }
}
