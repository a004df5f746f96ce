// Stand-in for the product's generated BankVerbindungRechnungswList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BankVerbindungRechnungswList : MdtDatenList<IBankVerbindungRechnungsw, BankVerbindungRechnungsw>, IBankVerbindungRechnungswList
    {
        public BankVerbindungRechnungswList() : base("BankVerbindungRechnungsw")
        {
        }

        public BankVerbindungRechnungswList(DataTable table) : base(table)
        {
        }

        public IBankVerbindungRechnungsw NewBankVerbindungRechnungsw()
        {
            return New();
        }

        public IBankVerbindungRechnungswList Copy()
        {
            return new BankVerbindungRechnungswList(DataContainer.Copy());
        }
    }
}
