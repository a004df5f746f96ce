// Stand-in for the SDD contract's history entry HistorieUnternehmenUnternehmensform.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    /// <summary>One dated value of the SDD contract's history.</summary>
    public class HistorieUnternehmenUnternehmensform
    {
        public DateTime? GueltigVon { get; set; }

        public DateTime? GueltigBis { get; set; }

        public string Wert { get; set; }
    }
}
