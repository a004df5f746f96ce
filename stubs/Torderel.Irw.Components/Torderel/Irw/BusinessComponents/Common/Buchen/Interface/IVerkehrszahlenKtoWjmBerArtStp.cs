// Stands in for the interface IVerkehrszahlenKtoWjmBerArtStp of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IVerkehrszahlenKtoWjmBerArtStp
    {
        dynamic Kontonummer { get; set; }
        dynamic Saldo { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic SummeHaben { get; set; }
        dynamic SummeSoll { get; set; }
    }
}
