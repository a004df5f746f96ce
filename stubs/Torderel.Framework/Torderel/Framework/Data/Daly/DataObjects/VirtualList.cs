// Stand-in for the framework's VirtualList: the in-memory store behind a virtual list.
using System.Collections;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class VirtualList : ArrayList, IExtendedVirtualList
    {
        public int Add(ExtendedMappedObject value)
        {
            return base.Add(value);
        }

        public int IndexOf(ExtendedMappedObject value)
        {
            return base.IndexOf(value);
        }
    }
}
