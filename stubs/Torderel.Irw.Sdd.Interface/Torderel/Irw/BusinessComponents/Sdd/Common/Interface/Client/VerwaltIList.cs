// Stand-in for the system component's list of the fiscal years of a client.
using System.Data;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public class VerwaltIList : MdtDatenList<IVerwaltI, VerwaltI>, IVerwaltIList
    {
        public VerwaltIList() : base("VerwaltI")
        {
        }

        public VerwaltIList(DataTable table) : base(table)
        {
        }
    }
}
