// Stand-in for the SDD contract's history list HistorieBankkontoZinssaetzeSollzins.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieBankkontoZinssaetzeSollzinsCollection : List<HistorieBankkontoZinssaetzeSollzins>
    {
    }
}
