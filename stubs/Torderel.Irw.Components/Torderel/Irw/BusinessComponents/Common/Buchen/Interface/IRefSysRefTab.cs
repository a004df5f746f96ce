// Stands in for the interface IRefSysRefTab of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IRefSysRefTab
    {
        dynamic KontoBis { get; set; }
        dynamic KontoVon { get; set; }
        dynamic RefNr { get; set; }
    }
}
