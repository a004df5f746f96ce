// Stand-in for the system component's VerwaltBMList: the clients of a data path (read by ContextService.ReadBmList).
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public class VerwaltBMList : List<VerwaltBM>, IVerwaltBMList
    {
        IVerwaltBM IVerwaltBMList.this[int index] { get { return this[index]; } }

        IEnumerator<IVerwaltBM> IEnumerable<IVerwaltBM>.GetEnumerator()
        {
            foreach (VerwaltBM bm in this)
                yield return bm;
        }
    }
}
