// Stand-in for the product's generated ExtendedOposBankstaffel data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ExtendedOposBankstaffel : MdtDatenObject<IExtendedOposBankstaffel>, IExtendedOposBankstaffel
    {
        public int KontoVon
        {
            get { return GetValue<int>("KontoVon"); }
            set { SetValue("KontoVon", value); }
        }

        public int KontoBis
        {
            get { return GetValue<int>("KontoBis"); }
            set { SetValue("KontoBis", value); }
        }

        public short MdtBankNr
        {
            get { return GetValue<short>("MdtBankNr"); }
            set { SetValue("MdtBankNr", value); }
        }

        public int DatumVon
        {
            get { return GetValue<int>("DatumVon"); }
            set { SetValue("DatumVon", value); }
        }

        public int DatumBis
        {
            get { return GetValue<int>("DatumBis"); }
            set { SetValue("DatumBis", value); }
        }

        public int InsVersion
        {
            get { return GetValue<int>("InsVersion"); }
            set { SetValue("InsVersion", value); }
        }

        public string BankBezeichnung
        {
            get { return GetValue<string>("BankBezeichnung"); }
            set { SetValue("BankBezeichnung", value); }
        }

        public IExtendedOposBankstaffel Copy()
        {
            return (IExtendedOposBankstaffel)CopyObject();
        }
    }
}
