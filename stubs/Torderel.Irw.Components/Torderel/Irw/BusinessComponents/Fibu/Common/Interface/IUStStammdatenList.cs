// Stand-in for the product's IUStStammdatenList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public interface IUStStammdatenList : IList<IUStStammdaten>
    {
    }
}
