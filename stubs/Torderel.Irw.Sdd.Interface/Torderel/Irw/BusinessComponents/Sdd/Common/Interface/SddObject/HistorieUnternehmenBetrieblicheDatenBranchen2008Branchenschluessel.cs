// Stand-in for the SDD contract's history entry HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    /// <summary>One dated value of the SDD contract's history.</summary>
    public class HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel
    {
        public DateTime? GueltigVon { get; set; }

        public DateTime? GueltigBis { get; set; }

        public string Wert { get; set; }
    }
}
