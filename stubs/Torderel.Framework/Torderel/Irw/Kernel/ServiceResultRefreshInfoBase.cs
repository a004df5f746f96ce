// Stand-in for the kernel's service result with refresh information.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultRefreshInfoBase : ServiceResultBase
    {
        public ServiceResultRefreshInfoBase()
        {
            RefreshInfo = new RefreshInfo();
        }

        public RefreshInfo RefreshInfo { get; set; }
    }
}
