// Stands in for the interface IKontoblattBewegungLuf of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBewegungLuf
    {
        dynamic Gewicht { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Stueck { get; set; }
    }
}
