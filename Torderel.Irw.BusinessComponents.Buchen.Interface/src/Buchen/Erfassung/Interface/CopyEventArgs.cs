/*
 * Booking event data for a copy operation. It adds the identifier of the batch that holds the
 * copy, and it can be built from existing booking event data.
 */
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public class CopyEventArgs : BuchungEventArgs
    {
        #region Felder

        private int stapelidentifikatorOfCopy;

        #endregion

        #region Konstruktoren

        public CopyEventArgs()
        {
        }
        /// <summary>
        /// Rejects a null argument through Guard before it reads anything. It then copies only the
        /// batch and document identifiers, so any other base-class state and
        /// StapelidentifikatorOfCopy keep their defaults until set.
        /// </summary>
        public CopyEventArgs(BuchungEventArgs buchungEventArgs)
        {
            Guard.ArgumentNotNull(buchungEventArgs, "buchungEventArgs");

            this.Stapelidentifikator = buchungEventArgs.Stapelidentifikator;
            this.Belegidentifikator = buchungEventArgs.Belegidentifikator;
        }

        #endregion

        #region Eigenschaften

        public int StapelidentifikatorOfCopy
        {
            get { return stapelidentifikatorOfCopy; }
            set { stapelidentifikatorOfCopy = value; }
        }

        #endregion
    }
}
