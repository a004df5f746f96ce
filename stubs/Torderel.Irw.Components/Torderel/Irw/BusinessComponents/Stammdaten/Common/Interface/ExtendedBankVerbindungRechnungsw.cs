// Stand-in for the product's generated ExtendedBankVerbindungRechnungsw data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ExtendedBankVerbindungRechnungsw : MdtDatenObject<IExtendedBankVerbindungRechnungsw>, IExtendedBankVerbindungRechnungsw
    {
        public short? BankNrRW
        {
            get { return GetValue<short?>("BankNrRW"); }
            set { SetValue("BankNrRW", value); }
        }

        public int? bvDatumVon
        {
            get { return GetValue<int?>("bvDatumVon"); }
            set { SetValue("bvDatumVon", value); }
        }

        public int? bvDatumBis
        {
            get { return GetValue<int?>("bvDatumBis"); }
            set { SetValue("bvDatumBis", value); }
        }

        public short? bvBankNrRW
        {
            get { return GetValue<short?>("bvBankNrRW"); }
            set { SetValue("bvBankNrRW", value); }
        }

        public short? BMELVCode
        {
            get { return GetValue<short?>("BMELVCode"); }
            set { SetValue("BMELVCode", value); }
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

        public System.Guid? BankverbID
        {
            get { return GetValue<System.Guid?>("BankverbID"); }
            set { SetValue("BankverbID", value); }
        }

        public System.Guid AdressatId
        {
            get { return GetValue<System.Guid>("AdressatId"); }
            set { SetValue("AdressatId", value); }
        }

        public System.Guid? SDDBankverbID
        {
            get { return GetValue<System.Guid?>("SDDBankverbID"); }
            set { SetValue("SDDBankverbID", value); }
        }

        public string LaenderKZ
        {
            get { return GetValue<string>("LaenderKZ"); }
            set { SetValue("LaenderKZ", value); }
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

        public int MdtId
        {
            get { return GetValue<int>("MdtId"); }
            set { SetValue("MdtId", value); }
        }

        public System.Guid? bvAdressatId
        {
            get { return GetValue<System.Guid?>("bvAdressatId"); }
            set { SetValue("bvAdressatId", value); }
        }

        public int? bvMdtId
        {
            get { return GetValue<int?>("bvMdtId"); }
            set { SetValue("bvMdtId", value); }
        }

        public System.Guid? bvBankverbId
        {
            get { return GetValue<System.Guid?>("bvBankverbId"); }
            set { SetValue("bvBankverbId", value); }
        }

        public decimal? Kreditlinie
        {
            get { return GetValue<decimal?>("Kreditlinie"); }
            set { SetValue("Kreditlinie", value); }
        }

        public decimal? SollZins
        {
            get { return GetValue<decimal?>("SollZins"); }
            set { SetValue("SollZins", value); }
        }

        public decimal? HabenZins
        {
            get { return GetValue<decimal?>("HabenZins"); }
            set { SetValue("HabenZins", value); }
        }

        public decimal? UeberziehungsZins
        {
            get { return GetValue<decimal?>("UeberziehungsZins"); }
            set { SetValue("UeberziehungsZins", value); }
        }

        public IExtendedBankVerbindungRechnungsw Copy()
        {
            return (IExtendedBankVerbindungRechnungsw)CopyObject();
        }
    }
}
