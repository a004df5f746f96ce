// Stand-in for the product's IBankVerbindungRechnungswList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBankVerbindungRechnungswList : IList<IBankVerbindungRechnungsw>
    {
        IBankVerbindungRechnungsw NewBankVerbindungRechnungsw();

        IBankVerbindungRechnungswList Copy();
    }
}
