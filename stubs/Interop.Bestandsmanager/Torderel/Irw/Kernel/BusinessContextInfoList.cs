// Stand-in for the kernel's list of the client-years' business context entries (IBusinessContextInfoList) that the context service stand-in fills from the data path's database: a list of IBusinessContextInfo.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.Kernel
{
    public class BusinessContextInfoList : List<IBusinessContextInfo>, IBusinessContextInfoList
    {
        IEnumerator<dynamic> IBusinessContextInfoList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }
    }
}
