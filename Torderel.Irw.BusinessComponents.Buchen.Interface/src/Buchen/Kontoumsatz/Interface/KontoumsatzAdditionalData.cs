/*
 * Pairs an opening date with an opening balance. The balance is a decimal so amounts keep exact
 * cents. The date starts at DateTime.MinValue and the balance at 0 until set.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
    using System;

    public class KontoumsatzAdditionalData
    {
        private DateTime anfangsDatum;
        private decimal anfangsBestand;

        public DateTime Anfangsdatum
        {
            get {
                return this.anfangsDatum;
            }
            set {
                this.anfangsDatum = value;
            }
        }

        public decimal Anfangsbestand
        {
            get {
                return this.anfangsBestand;
            }
            set {
                this.anfangsBestand = value;
            }
        }
    }
}
