// Stand-in for the processing states of a client.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBearbeitungsstandList : IList<IBearbeitungsstand>
    {
    }
}
