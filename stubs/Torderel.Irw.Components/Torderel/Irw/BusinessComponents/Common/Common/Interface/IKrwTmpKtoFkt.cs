// Stands in for the interface IKrwTmpKtoFkt of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IKrwTmpKtoFkt
    {
        dynamic KtoBis { get; set; }
        dynamic KtoVon { get; set; }
        dynamic AnspFkt { get; set; }
        dynamic FE { get; set; }
        dynamic HFNr { get; set; }
        dynamic HFTyp { get; set; }
        dynamic SkiKtoFkt { get; set; }
    }
}
