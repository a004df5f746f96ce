// Stand-in for the product's IAdresseList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdresseList : IList<IAdresse>
    {
        IAdresse NewAdresse();

        IAdresseList Copy();
    }
}
