// Stand-in for the application frame's IAccessPermit: a held access lock; disposing it releases the lock.
using System;

namespace Torderel.Irw.SystemComponents.DataAccessDependent.Interface
{
    public interface IAccessPermit : IDisposable
    {
        /// <summary>The permission (lock name) held.</summary>
        string Permission { get; }

        /// <summary>Whether the permit was released (Sdd).</summary>
        bool IsDisposed { get; }
    }
}
