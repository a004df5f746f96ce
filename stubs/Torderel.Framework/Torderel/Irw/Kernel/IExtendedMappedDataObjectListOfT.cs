// Stand-in for the kernel's IExtendedMappedDataObjectList<T>: the typed view of a mapped data-object list.
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public interface IExtendedMappedDataObjectList<T> : IExtendedMappedDataObjectList, IList<T>, ICollection<T>, IEnumerable<T>
    {
        new T this[int index] { get; set; }

        new void RemoveAt(int index);

        new void Clear();

        new int Count { get; }

        new bool IsReadOnly { get; }
    }
}
