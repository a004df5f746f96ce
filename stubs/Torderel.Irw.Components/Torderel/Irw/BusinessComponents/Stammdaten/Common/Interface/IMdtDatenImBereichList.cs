// Stand-in for the product's IMdtDatenImBereichList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtDatenImBereichList : IList<IMdtDatenImBereich>
    {
        IMdtDatenImBereich NewMdtDatenImBereich();

        IMdtDatenImBereichList Copy();

        // The ZOT assignment reads these on the list itself (MdtDatenList/DataObjectList implement them).
        bool HasChanged { get; }

        IEnumerable<T> GetActiveExtenders<T>();
    }
}
