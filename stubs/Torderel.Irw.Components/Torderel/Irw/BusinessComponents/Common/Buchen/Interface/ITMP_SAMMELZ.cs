// Stands in for the interface ITMP_SAMMELZ of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface ITMP_SAMMELZ
    {
        dynamic SKtoNr { get; set; }
    }
}
