// Stand-in for the kernel's event arguments of the topic "Bestand changed": what a change touched.
using System;

namespace Torderel.Irw.Kernel.Refresh
{
    public class BestandChangedEventArgs : EventArgs
    {
        public BestandChangedEventArgs(RefreshInfo refreshInfo)
        {
            RefreshInfo = refreshInfo;
        }

        public RefreshInfo RefreshInfo { get; private set; }
    }
}
