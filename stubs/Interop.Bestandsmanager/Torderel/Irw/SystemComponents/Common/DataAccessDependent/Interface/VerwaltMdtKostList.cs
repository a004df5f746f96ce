// Stand-in for the kernel's list of a client's cost-accounting systems (IVerwaltMdtKostList), filled by the data
// access service's reads from torderel.u_irw_VerwaltMdtKost.
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class VerwaltMdtKostList : RowDataObjectList<VerwaltMdtKost>, IVerwaltMdtKostList
    {
        public VerwaltMdtKostList()
            : base("VerwaltMdtKost")
        {
        }

        IEnumerator<dynamic> IVerwaltMdtKostList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }

        dynamic IVerwaltMdtKostList.this[int index]
        {
            get { return this[index]; }
        }
    }
}
