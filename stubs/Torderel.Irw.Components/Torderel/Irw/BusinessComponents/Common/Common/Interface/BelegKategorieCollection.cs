// Stand-in for the product's BelegKategorieCollection (Common components): the document categories a filter takes.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public class BelegKategorieCollection : List<int>
    {
    }
}
