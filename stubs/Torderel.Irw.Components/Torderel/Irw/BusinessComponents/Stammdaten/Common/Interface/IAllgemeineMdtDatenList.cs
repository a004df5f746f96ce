// Stand-in for the product's IAllgemeineMdtDatenList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAllgemeineMdtDatenList : IList<IAllgemeineMdtDaten>
    {
        IAllgemeineMdtDaten NewAllgemeineMdtDaten();

        IAllgemeineMdtDatenList Copy();
    }
}
