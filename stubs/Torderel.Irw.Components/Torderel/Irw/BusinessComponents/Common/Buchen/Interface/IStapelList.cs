// Stand-in for the product's IStapelList: booking batches.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IStapelList : IList<IStapel>
    {
    }
}
