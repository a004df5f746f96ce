// Stands in for the data layer's TimeoutCancelManager: the command timeout a long database call runs under;
// Infinite means no timeout. Disposing it ends the scope.
using System;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class TimeoutCancelManager : IDisposable
    {
        public static TimeoutCancelManager Infinite
        {
            get { return new TimeoutCancelManager(); }
        }

        public void Dispose()
        {
        }
    }
}
