// Stands in for the interface IPrimanota of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IPrimanota
    {
        dynamic Belegidentifikator { get; set; }
        dynamic Stapelidentifikator { get; set; }
    }
}
