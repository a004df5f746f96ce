// Stands in for the booking components' VerwaltMdtBereichSmartList: the client areas the municipal add-on
// reports, as a plain list.
using System;
using System.Collections.Generic;
using TORDEREL.Kommunal.BuchungsService.Interface.Data;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class VerwaltMdtBereichSmartList : List<IVerwaltMdtBereich>, IVerwaltMdtBereichList
    {
        public dynamic NewVerwaltMdtBereich()
        {
            return new VerwaltMdtBereichSmart();
        }
    }
}
