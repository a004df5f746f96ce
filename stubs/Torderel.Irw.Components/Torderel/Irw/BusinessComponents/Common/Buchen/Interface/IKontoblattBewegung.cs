// Stands in for the interface IKontoblattBewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBewegung
    {
        string Kost1Kostenstelle { get; set; }
        decimal UmsatzHaben { get; set; }
        decimal UmsatzSoll { get; set; }
    }
}
