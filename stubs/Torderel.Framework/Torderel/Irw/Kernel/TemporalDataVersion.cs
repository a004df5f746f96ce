// Stand-in for the kernel's TemporalDataVersion: the transaction number a Context reads its data at.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class TemporalDataVersion
    {
        public long TransactionNumber { get; set; }

        /// <summary>Takes over the transaction number of the given version (Buchen/Fibu refresh infos).</summary>
        public void Set(TemporalDataVersion version)
        {
            TransactionNumber = version == null ? 0 : version.TransactionNumber;
        }
    }
}
