// Stands in for the interface IBuchenSessionManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchenSessionManager
    {
        IBuchenSession GetBuchenSession(Torderel.Irw.Kernel.Context context);
    }
}
