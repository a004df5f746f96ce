// Stands in for the interface IBestandRefreshManager of the product outside the repository; only what the Buchen/Fibu parts use.
// In the application frame's namespace (next to RefreshInfo's nodes): the Sdd work items see it only there.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IBestandRefreshManager
    {
        dynamic PublishRefreshInfo(dynamic a1 = null, dynamic a2 = null);
    }
}
