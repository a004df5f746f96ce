// Stand-in for the product's OPOS data-object list contract IOposBankstaffelList.
using System.Collections;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IOposBankstaffelList : IList
    {
    }
}
