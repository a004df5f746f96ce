/*
 * Carries the values of a payment booking from the code that raises the event to the handlers that
 * prefill it. It has one private field per booking field, each exposed through a plain get/set
 * property with no checks, plus a list of field names and a silent switch. Every handler of one
 * raise receives the same instance, so a value set by one handler is seen by later handlers and by
 * the raiser.
 */
using System;
using System.Collections.Generic;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Argumentklasse für den VorbelegenZahlBuchungEventHandler
    /// </summary>
    public class VorbelegenZahlBuchungEventArgs : EventArgs
    {
        #region Member

        /// <summary>
        /// Unset fields keep their CLR defaults: null strings, 0 amounts and numbers, '\0' markers
        /// and DateTime.MinValue for the date. A handler therefore cannot tell an unset amount from
        /// a real zero.
        /// </summary>
        private string zahlBuchWaehrung;
        private decimal zahlBuchUmsatz;
        private char zahlBuchUmsatzSH;
        private string zahlBuchBelegfeld1;
        private DateTime zahlBuchDatum;
        private int zahlBuchKonto;
        private int zahlBuchGegenkonto;
        /// <summary>
        /// The remaining amount has its own marker char, separate from the booking amount's marker,
        /// and nothing in this class keeps the two pairs consistent.
        /// </summary>
        private decimal zahlBuchRestUmsatz;
        private char zahlBuchRestUmsatzSH;
        private string zahlBuchBeleg2;
        private string zahlBuchKost1;
        private string zahlBuchKost2;
        private decimal zahlBuchKostMenge;
        private string zahlBuchText;
        private short zahlBuchBuSchluessel;
        private bool silent = false;

        /// <summary>
        /// Starts as an empty list, so Schleppfelder is never null unless a caller assigns null.
        /// The setter replaces the list reference rather than copying the list's contents.
        /// </summary>
        private IList<string> schleppfelder = new List<string>();

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liste der Namen der schon gesetzten Buchungsfelder
        /// </summary>
        public IList<string> Schleppfelder { get { return this.schleppfelder; } set { this.schleppfelder = value; } }

        public string ZahlBuchWaehrung { get { return this.zahlBuchWaehrung; } set { this.zahlBuchWaehrung = value; } }
        public decimal ZahlBuchUmsatz { get { return this.zahlBuchUmsatz; } set { this.zahlBuchUmsatz = value; } }
        public char ZahlBuchUmsatzSH { get { return this.zahlBuchUmsatzSH; } set { this.zahlBuchUmsatzSH = value; } }
        public string ZahlBuchBelegfeld1 { get { return this.zahlBuchBelegfeld1; } set { this.zahlBuchBelegfeld1 = value; } }
        public DateTime ZahlBuchDatum { get { return this.zahlBuchDatum; } set { this.zahlBuchDatum = value; } }
        public int ZahlBuchKonto { get { return this.zahlBuchKonto; } set { this.zahlBuchKonto = value; } }
        public int ZahlBuchGegenkonto { get { return this.zahlBuchGegenkonto; } set { this.zahlBuchGegenkonto = value; } }
        public decimal ZahlBuchRestUmsatz { get { return this.zahlBuchRestUmsatz; } set { this.zahlBuchRestUmsatz = value; } }
        public char ZahlBuchRestUmsatzSH { get { return this.zahlBuchRestUmsatzSH; } set { this.zahlBuchRestUmsatzSH = value; } }
        public string ZahlBuchBeleg2 { get { return this.zahlBuchBeleg2; } set { this.zahlBuchBeleg2 = value; } }
        public string ZahlBuchKost1 { get { return this.zahlBuchKost1; } set { this.zahlBuchKost1 = value; } }
        public string ZahlBuchKost2 { get { return this.zahlBuchKost2; } set { this.zahlBuchKost2 = value; } }
        public decimal ZahlBuchKostMenge { get { return this.zahlBuchKostMenge; } set { this.zahlBuchKostMenge = value; } }
        public string ZahlBuchText { get { return this.zahlBuchText; } set { this.zahlBuchText = value; } }
        public short ZahlBuchBuSchluessel { get { return this.zahlBuchBuSchluessel; } set { this.zahlBuchBuSchluessel = value; } }

        public bool Silent { get { return this.silent; } set { this.silent = value; } }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Leaves every value at its default; callers fill the properties afterwards.
        /// </summary>
        public VorbelegenZahlBuchungEventArgs() { }

        #endregion
    }
}
