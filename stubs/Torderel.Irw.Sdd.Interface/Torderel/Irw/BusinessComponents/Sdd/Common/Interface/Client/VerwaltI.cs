// Stand-in for the system component's fiscal-year record of a client, one row of the stand-in client's table VerwaltI.
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public class VerwaltI : MdtDatenObject<IVerwaltI>, IVerwaltI
    {
        public short BerNr
        {
            get { return GetValue<short>("BerNr"); }
            set { SetValue("BerNr", value); }
        }

        public int MandNr
        {
            get { return GetValue<int>("MandNr"); }
            set { SetValue("MandNr", value); }
        }

        public int WjBeg
        {
            get { return GetValue<int>("WjBeg"); }
            set { SetValue("WjBeg", value); }
        }

        public int? WjEnd
        {
            get { return GetValue<int?>("WjEnd"); }
            set { SetValue("WjEnd", value); }
        }

        public short? WjId
        {
            get { return GetValue<short?>("WjId"); }
            set { SetValue("WjId", value); }
        }

        public short FibuWJ
        {
            get { return GetValue<short>("FibuWJ"); }
            set { SetValue("FibuWJ", value); }
        }

        public short Trafostatus
        {
            get { return GetValue<short>("Trafostatus"); }
            set { SetValue("Trafostatus", value); }
        }    }
}
