// Stand-in for the product's IMdtDatenNumZusList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtDatenNumZusList : IList<IMdtDatenNumZus>
    {
        IMdtDatenNumZus NewMdtDatenNumZus();

        IMdtDatenNumZusList Copy();
    }
}
