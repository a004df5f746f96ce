// Stands in for the booking data object FiReKontotypList (generated data class outside the repository): the list of FinRe account-range types.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class FiReKontotypList : List<IFiReKontotyp>, IFiReKontotypList
    {
        public void Dispose()
        {
            Clear();
        }
    }
}
