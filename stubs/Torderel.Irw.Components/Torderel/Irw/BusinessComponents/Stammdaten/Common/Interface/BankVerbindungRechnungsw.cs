// Stand-in for the product's generated BankVerbindungRechnungsw data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BankVerbindungRechnungsw : MdtDatenObject<IBankVerbindungRechnungsw>, IBankVerbindungRechnungsw
    {
        public System.Guid AdressatId
        {
            get { return GetValue<System.Guid>("AdressatId"); }
            set { SetValue("AdressatId", value); }
        }

        public int? BankverbID
        {
            get { return GetValue<int?>("BankverbID"); }
            set { SetValue("BankverbID", value); }
        }

        public IBankVerbindungRechnungsw Copy()
        {
            return (IBankVerbindungRechnungsw)CopyObject();
        }
    }
}
