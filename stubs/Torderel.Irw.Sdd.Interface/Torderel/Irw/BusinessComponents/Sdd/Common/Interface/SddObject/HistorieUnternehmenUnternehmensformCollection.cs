// Stand-in for the SDD contract's history list HistorieUnternehmenUnternehmensform.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieUnternehmenUnternehmensformCollection : List<HistorieUnternehmenUnternehmensform>
    {
    }
}
