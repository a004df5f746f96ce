// Stand-in for the SDD contract's history list HistorieBankkontoZinssaetzeUeberziehungszins.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieBankkontoZinssaetzeUeberziehungszinsCollection : List<HistorieBankkontoZinssaetzeUeberziehungszins>
    {
    }
}
