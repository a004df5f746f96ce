// Stand-in for the system component's IVerwaltIList: the fiscal years of a client.
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltIList : IList<IVerwaltI>
    {
    }
}
