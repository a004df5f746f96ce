// Stands in for the booking data object FiReKontotypSmart (generated data class outside the repository): the financial-statement (FinRe) type of an account range, KontoTyp the number of the KontoTyp member.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class FiReKontotypSmart : SmartObjectBase, IFiReKontotyp
    {
        public int KontoVon { get; set; }
        public int KontoBis { get; set; }
        public string KontoTyp { get; set; }

        public IFiReKontotyp Copy()
        {
            var copy = new FiReKontotypSmart();
            CopyProperties(copy, this);
            return copy;
        }
    }
}
