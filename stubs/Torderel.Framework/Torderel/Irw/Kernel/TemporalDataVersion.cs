// Stand-in for the kernel's TemporalDataVersion: the transaction number a Context reads its data at.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class TemporalDataVersion
    {
        public long TransactionNumber { get; set; }
    }
}
