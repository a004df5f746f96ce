// Stands in for the interface IFiReZuordnungKonto of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IFiReZuordnungKonto : Torderel.Irw.Kernel.IBaseObject
    {
        int Konto { get; set; }
        int Spiegelkonto { get; set; }
        int SpiegelkontoUntyp { get; set; }
        string SaldoartTypisch { get; set; }
    }
}
