// Stand-in for the product's OPOS data-object list contract IMahnzinsList.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMahnzinsList : IList<IMahnzins>
    {
    }
}
