// Stands in for the interface IVerwaltMdtBereichList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IVerwaltMdtBereichList : IList<TORDEREL.Kommunal.BuchungsService.Interface.Data.IVerwaltMdtBereich>
    {
        dynamic NewVerwaltMdtBereich();
    }
}
