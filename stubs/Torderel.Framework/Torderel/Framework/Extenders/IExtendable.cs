// Stand-in for the framework's IExtendable: an object with active extenders.
using System.Collections.Generic;

namespace Torderel.Framework.Extenders
{
    public interface IExtendable
    {
        IEnumerable<T> GetActiveExtenders<T>();
    }
}
