// Stand-in for the SDD contract's history list HistorieBankkontoZinssaetzeHabenzins.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieBankkontoZinssaetzeHabenzinsCollection : List<HistorieBankkontoZinssaetzeHabenzins>
    {
    }
}
