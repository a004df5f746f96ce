// Stand-in for the product's IAdressatIRWMdtList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdressatIRWMdtList : IList<IAdressatIRWMdt>
    {
        IAdressatIRWMdt NewAdressatIRWMdt();

        IAdressatIRWMdtList Copy();
    }
}
