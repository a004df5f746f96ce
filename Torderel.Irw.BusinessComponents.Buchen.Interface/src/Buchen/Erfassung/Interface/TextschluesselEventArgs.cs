/*
 * Extends the account event data with a short movement-type code, so a text-key handler gets the
 * account role, the account number and that code in one object; none of them is checked when set.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// EventArgs für den Textschlüssel
    /// </summary>
    public class TextschluesselEventArgs : KontoEventArgs
    {
        #region Felder

        private short nabubewegungsart;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liefert/setzt die NAB-Bewegungsart
        /// </summary>
        public short NabubewegungsArt
        {
            get { return nabubewegungsart; }
            set { nabubewegungsart = value; }
        }

        #endregion
    }
}
