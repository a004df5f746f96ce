// Stands in for the application frame's Bestand refresh manager: it keeps the refresh information a job
// published last (the client overview reloads from it in the product).
using System;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    [Service(typeof(IBestandRefreshManager), AddOnDemand = true)]
    public class BestandRefreshManager : IBestandRefreshManager
    {
        public RefreshInfo LastRefreshInfo { get; private set; }

        public dynamic PublishRefreshInfo(dynamic a1 = null, dynamic a2 = null)
        {
            RefreshInfo refreshInfo = ((object)a2 ?? (object)a1) as RefreshInfo;
            LastRefreshInfo = refreshInfo;
            return null;
        }
    }
}
