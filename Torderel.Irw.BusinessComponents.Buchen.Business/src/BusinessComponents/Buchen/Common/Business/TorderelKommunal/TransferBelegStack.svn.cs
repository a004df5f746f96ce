/*
 * Pairs output vouchers with input vouchers by their Stapel and Beleg identifiers. Each lookup
 * consumes the input voucher it finds, so repeated lookups cannot return the same voucher twice.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business.TorderelKommunal
{
    class TransferBelegStack
    {
        private List<TransferBeleg> list;

        public TransferBelegStack(IEnumerable<TransferBeleg> transferBelege)
        {
            Guard.ArgumentNotNull(transferBelege, "transferBelege must not be null");
            // The constructor copies the vouchers into a private list, so removals never change
            // the caller's sequence.
            list = new List<TransferBeleg>(transferBelege);
        }

        /// <summary>
        /// A linear search returns the first voucher with matching identifiers and removes it.
        /// Returns null when none is left, for example on a second lookup for the same identifiers
        /// with no duplicate present.
        /// </summary>
        public TransferBeleg this[TransferBeleg beleg]
        {
            get
            {
                TransferBeleg justRemoved = null;
                foreach (TransferBeleg transferBeleg in list)
                {
                    if (transferBeleg.beleg.Stapelidentifikator == beleg.beleg.Stapelidentifikator &&
                        transferBeleg.beleg.Belegidentifikator == beleg.beleg.Belegidentifikator)
                    {
                        justRemoved = transferBeleg;
                        break;
                    }
                }

                if (justRemoved != null)
                {
                    list.Remove(justRemoved);
                }

                return justRemoved;
            }
        }
    }
}
