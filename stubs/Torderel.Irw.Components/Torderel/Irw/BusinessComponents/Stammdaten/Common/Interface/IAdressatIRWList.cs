// Stand-in for the product's IAdressatIRWList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdressatIRWList : IList<IAdressatIRW>
    {
        IAdressatIRW NewAdressatIRW();

        IAdressatIRWList Copy();
    }
}
