// Stand-in for the product's IExtendedBankVerbindungRechnungswList contract.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IExtendedBankVerbindungRechnungswList : IList<IExtendedBankVerbindungRechnungsw>
    {
        IExtendedBankVerbindungRechnungsw NewExtendedBankVerbindungRechnungsw();

        IExtendedBankVerbindungRechnungswList Copy();

        System.Data.DataTable DataContainer { get; }
    }
}
