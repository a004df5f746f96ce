// Stand-in for the kernel's list of client-year areas with their master data (IVerwaltRzIrwIBereicheList) that the context service stand-in fills from the data path's database: a list of IVerwaltRzIrwIBereiche.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.Kernel
{
    public class VerwaltRzIrwIBereicheList : List<IVerwaltRzIrwIBereiche>, IVerwaltRzIrwIBereicheList
    {
        IEnumerator<dynamic> IVerwaltRzIrwIBereicheList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }
    }
}
