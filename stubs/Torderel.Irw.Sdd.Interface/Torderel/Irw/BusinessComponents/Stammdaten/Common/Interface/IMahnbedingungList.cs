// Stand-in for the product's OPOS data-object list contract IMahnbedingungList.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMahnbedingungList : IList<IMahnbedingung>
    {
    }
}
