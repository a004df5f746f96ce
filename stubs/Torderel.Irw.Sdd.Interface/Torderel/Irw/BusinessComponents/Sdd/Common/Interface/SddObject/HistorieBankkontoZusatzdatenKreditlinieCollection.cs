// Stand-in for the SDD contract's history list HistorieBankkontoZusatzdatenKreditlinie.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject
{
    public class HistorieBankkontoZusatzdatenKreditlinieCollection : List<HistorieBankkontoZusatzdatenKreditlinie>
    {
    }
}
