// Stand-in for the SDD contract's history list HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection : List<HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel>
    {
    }
}
