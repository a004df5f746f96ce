// Stand-in for the SDD contract's history entry HistorieBankkontoZinssaetzeSollzins.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    /// <summary>One dated value of the SDD contract's history.</summary>
    public class HistorieBankkontoZinssaetzeSollzins
    {
        public DateTime? GueltigVon { get; set; }

        public DateTime? GueltigBis { get; set; }

        public decimal? Wert { get; set; }
    }
}
