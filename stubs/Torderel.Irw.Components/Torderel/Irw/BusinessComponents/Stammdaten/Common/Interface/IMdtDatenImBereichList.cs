// Stand-in for the product's IMdtDatenImBereichList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtDatenImBereichList : IList<IMdtDatenImBereich>
    {
        IMdtDatenImBereich NewMdtDatenImBereich();

        IMdtDatenImBereichList Copy();
    }
}
