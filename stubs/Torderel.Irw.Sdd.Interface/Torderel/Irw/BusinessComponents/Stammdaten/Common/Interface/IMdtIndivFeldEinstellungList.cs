// Stand-in for the product's OPOS data-object list contract IMdtIndivFeldEinstellungList.
using System.Collections;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtIndivFeldEinstellungList : IList
    {
    }
}
