// Stand-in for the SDD contract's history list HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection : List<HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel>
    {
    }
}
