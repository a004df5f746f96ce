// Stands in for the interface IKontoblattBewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBewegung
    {
        dynamic Kost1Kostenstelle { get; set; }
        dynamic UmsatzHaben { get; set; }
        dynamic UmsatzSoll { get; set; }
    }
}
