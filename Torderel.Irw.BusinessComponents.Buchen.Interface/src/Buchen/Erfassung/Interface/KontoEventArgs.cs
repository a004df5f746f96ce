/*
 * Carries an account role and an account number from the entry screen's account focus to its
 * handlers. Both are plain read/write values with no checks, so a handler gets whatever the raiser
 * assigned.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Bestimmt die EventParameter für den Konto-Fokus in der Erfassungsoberfläche
    /// </summary>
    public class KontoEventArgs : EventArgs
    {
        #region Felder

        private Kontorolle kontorolle;
        /// <summary>
        /// Stays 0 when the raiser never sets it, so a handler cannot tell an unset number from
        /// account 0.
        /// </summary>
        private int kontonummer;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liefert/setzt die Kontorolle
        /// </summary>
        public Kontorolle Kontorolle
        {
            get { return kontorolle; }
            set { kontorolle = value; }
        }

        /// <summary>
        /// Liefert/setzt die Kontonummer
        /// </summary>
        public int Kontonummer
        {
            get { return kontonummer; }
            set { kontonummer = value; }
        }

        #endregion
    }
}
