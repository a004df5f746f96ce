// Stand-in for the product's IBereichList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBereichList : IList<IBereich>
    {
        IBereich NewBereich();

        IBereichList Copy();
    }
}
