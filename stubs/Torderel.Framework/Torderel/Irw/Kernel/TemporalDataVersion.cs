// Stand-in for the kernel's TemporalDataVersion: the transaction number a Context reads its data at.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class TemporalDataVersion
    {
        public long TransactionNumber { get; set; }

        /// <summary>How many versions it holds: one once a transaction number is set.</summary>
        public int Count
        {
            get { return TransactionNumber != 0 ? 1 : 0; }
        }

        /// <summary>Adds the given version (the refresh info's): a later transaction number wins.</summary>
        public void Add(TemporalDataVersion version)
        {
            if (version != null && version.TransactionNumber > TransactionNumber)
            {
                TransactionNumber = version.TransactionNumber;
            }
        }

        /// <summary>Takes over the transaction number of the given version (Buchen/Fibu refresh infos).</summary>
        public void Set(TemporalDataVersion version)
        {
            TransactionNumber = version == null ? 0 : version.TransactionNumber;
        }
    }
}
