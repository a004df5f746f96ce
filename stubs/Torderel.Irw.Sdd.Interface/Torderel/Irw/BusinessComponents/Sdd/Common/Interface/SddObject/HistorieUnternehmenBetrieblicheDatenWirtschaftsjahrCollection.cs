// Stand-in for the SDD contract's history list HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieUnternehmenBetrieblicheDatenWirtschaftsjahrCollection : List<HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr>
    {
    }
}
