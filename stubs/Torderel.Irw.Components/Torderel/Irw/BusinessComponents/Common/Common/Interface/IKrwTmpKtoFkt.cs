// Stands in for the interface IKrwTmpKtoFkt of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IKrwTmpKtoFkt
    {
        int KtoBis { get; set; }
        int KtoVon { get; set; }
        int AnspFkt { get; set; }
        short FE { get; set; }
        int HFNr { get; set; }
        short HFTyp { get; set; }
        string SkiKtoFkt { get; set; }
        int F2Kto1 { get; set; }
        int F2Kto2 { get; set; }
    }
}
