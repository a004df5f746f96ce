// Stands in for the interface IOposService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public interface IOposService
    {
        dynamic GetMaxKundenKonto(dynamic a1 = null);
        dynamic GetMinKundenKonto(dynamic a1 = null);
        dynamic GetOposSaldenOpNummerList(dynamic a1 = null, dynamic a2 = null);
    }
}
