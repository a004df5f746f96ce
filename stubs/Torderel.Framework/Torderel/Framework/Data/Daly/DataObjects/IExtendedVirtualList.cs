// Stand-in for the framework's IExtendedVirtualList: the store of a virtual list, holding ExtendedMappedObjects.
using System.Collections;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public interface IExtendedVirtualList : IList
    {
        int Add(ExtendedMappedObject value);

        int IndexOf(ExtendedMappedObject value);
    }
}
