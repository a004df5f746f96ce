// Stands in for the interface IVerkehrszahlenKtoWjmBerArtStp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IVerkehrszahlenKtoWjmBerArtStp
    {
        int? Kontonummer { get; set; }
        short WjMonat { get; set; }
        decimal? Saldo { get; set; }
        char SollHabenKennz { get; set; }
        decimal? SummeHaben { get; set; }
        decimal? SummeSoll { get; set; }
    }
}
