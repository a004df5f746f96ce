// Stand-in for the product's generated ExtendedBankVerbindungRechnungsw data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ExtendedBankVerbindungRechnungsw : MdtDatenObject<IExtendedBankVerbindungRechnungsw>, IExtendedBankVerbindungRechnungsw
    {
        public short BankNrRW
        {
            get { return GetValue<short>("BankNrRW"); }
            set { SetValue("BankNrRW", value); }
        }

        public string BankBezeichnung
        {
            get { return GetValue<string>("BankBezeichnung"); }
            set { SetValue("BankBezeichnung", value); }
        }

        public string Bankkontonr
        {
            get { return GetValue<string>("Bankkontonr"); }
            set { SetValue("Bankkontonr", value); }
        }

        public string IBAN
        {
            get { return GetValue<string>("IBAN"); }
            set { SetValue("IBAN", value); }
        }

        public string BLZ
        {
            get { return GetValue<string>("BLZ"); }
            set { SetValue("BLZ", value); }
        }

        public int? FIBUKonto
        {
            get { return GetValue<int?>("FIBUKonto"); }
            set { SetValue("FIBUKonto", value); }
        }

        public IExtendedBankVerbindungRechnungsw Copy()
        {
            return (IExtendedBankVerbindungRechnungsw)CopyObject();
        }
    }
}
