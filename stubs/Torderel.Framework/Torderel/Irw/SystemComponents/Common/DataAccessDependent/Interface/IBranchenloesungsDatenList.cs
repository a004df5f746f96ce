// Stands in for the context service's list of industry-solution data (Branchenlösungsdaten) of a chart of accounts.
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBranchenloesungsDatenList : IList<IBranchenloesungsDaten>
    {
    }
}
