// Stand-in for the framework's IExtendable: an object with active extenders.
using System.Collections.Generic;

namespace Torderel.Framework.Extenders
{
    public interface IExtendable
    {
        IEnumerable<T> GetActiveExtenders<T>();

        /// <summary>Attaches an extender; it is active from then on.</summary>
        void AddExtender(object extender);
    }
}
