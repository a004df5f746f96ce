// Stand-in for the kernel's data object of a client's cost-accounting system (IVerwaltMdtKost) that the
// Bestandsmanager (part 005) reads to move the system's folders: its values are the columns of its row
// (torderel.u_irw_VerwaltMdtKost); a column the row has not holds null.
using System.Data;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class VerwaltMdtKost : RowDataObject, IVerwaltMdtKost
    {
        private static readonly string[] Names = { "MdtId", "KostSystemNr", "FMDir", "FNDir" };

        public VerwaltMdtKost()
            : base(Names)
        {
        }

        public VerwaltMdtKost(DataRow data)
            : base(data, "VerwaltMdtKost", Names)
        {
        }

        public dynamic KostSystemNr { get { return Value("KostSystemNr"); } set { SetPropertyValue("KostSystemNr", value); } }
        public dynamic FMDir { get { return Value("FMDir"); } set { SetPropertyValue("FMDir", value); } }
        public dynamic FNDir { get { return Value("FNDir"); } set { SetPropertyValue("FNDir", value); } }

        protected override RowDataObject Create(DataRow data)
        {
            return new VerwaltMdtKost(data);
        }
    }
}
