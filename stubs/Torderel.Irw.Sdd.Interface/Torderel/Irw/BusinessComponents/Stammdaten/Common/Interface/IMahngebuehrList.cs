// Stand-in for the product's OPOS data-object list contract IMahngebuehrList.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMahngebuehrList : IList<IMahngebuehr>
    {
    }
}
