// Stand-in for the product's generated ExtendedBankVerbindungRechnungswList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ExtendedBankVerbindungRechnungswList : MdtDatenList<IExtendedBankVerbindungRechnungsw, ExtendedBankVerbindungRechnungsw>, IExtendedBankVerbindungRechnungswList
    {
        public ExtendedBankVerbindungRechnungswList() : base("ExtendedBankVerbindungRechnungsw")
        {
        }

        public ExtendedBankVerbindungRechnungswList(DataTable table) : base(table)
        {
        }

        public IExtendedBankVerbindungRechnungsw NewExtendedBankVerbindungRechnungsw()
        {
            return New();
        }

        public IExtendedBankVerbindungRechnungswList Copy()
        {
            return new ExtendedBankVerbindungRechnungswList(DataContainer.Copy());
        }
    }
}
