// Stand-in for the product's OPOS data-object list contract IZahlungstraegerList.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IZahlungstraegerList : IList<IZahlungstraeger>
    {
    }
}
