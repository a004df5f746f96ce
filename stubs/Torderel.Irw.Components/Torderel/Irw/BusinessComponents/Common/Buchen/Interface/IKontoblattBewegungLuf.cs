// Stands in for the interface IKontoblattBewegungLuf of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBewegungLuf
    {
        decimal? Gewicht { get; set; }
        int Kontonummer { get; set; }
        decimal? Stueck { get; set; }
    }
}
