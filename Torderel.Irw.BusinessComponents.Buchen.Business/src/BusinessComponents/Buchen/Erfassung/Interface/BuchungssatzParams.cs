/*
 * Carries the filter and input values that callers hand to the booking service's read methods,
 * such as account, voucher, batch, voucher date, voucher number and amount. The service's
 * CreateParams hands out an empty instance, and callers set only the properties their query needs.
 */
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Every property is a plain get/set with no checks, so any range or consistency rules are left
    /// to the code that reads the values.
    /// </summary>
    public class BuchungssatzParams : ServiceParametersBase, IBuchungssatzParams 
    {
        /// <summary>
        /// The nullable fields stay null until they are set, which lets a reader tell "not given"
        /// apart from a real zero value.
        /// </summary>
        private System.Nullable<int> kontonummer;
        private System.Nullable<int> belegidentifikator;
        private System.Nullable<int> stapelidentifikator;
        /// <summary>
        /// Unlike the other filter fields this one is not nullable, so an instance that was never
        /// given a date holds DateTime.MinValue.
        /// </summary>
        private System.DateTime belegdatum;
        private System.Nullable<short> ebkennzeichen;
        private string belegnummer;
        private System.Nullable<char> sollhaben;
        private System.Nullable<decimal> umsatz;
        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        private bool grundbuchungonly;

        public BuchungssatzParams()
        {
        }

        /// <summary>
        /// Only the account number is set here; every other nullable value stays null and the flags
        /// stay false.
        /// </summary>
        public BuchungssatzParams(int kontoNummer)
        {
            this.kontonummer = kontoNummer;
        }

        public System.Nullable<int> KontoNummer
        {
            get { return this.kontonummer; }
            set { this.kontonummer = value; }
        }

        public System.Nullable<int> Belegidentifikator
        {
            get { return this.belegidentifikator; }
            set { this.belegidentifikator = value; }
        }

        public System.Nullable<int> Stapelidentifikator
        {
            get { return this.stapelidentifikator; }
            set { this.stapelidentifikator = value; }
        }

        public System.DateTime Belegdatum
        {
            get { return this.belegdatum; }
            set { this.belegdatum = value; }
        }

        public System.Nullable<short> EBKennzeichen
        {
            get { return this.ebkennzeichen; }
            set { this.ebkennzeichen = value; }
        }

        public string Belegnummer
        {
            get { return this.belegnummer; }
            set { this.belegnummer = value; }
        }

        public System.Nullable<char> SollHabenKennz
        {
            get { return this.sollhaben; }
            set { this.sollhaben = value; }
        }

        public System.Nullable<decimal> Umsatz
        {
            get { return this.umsatz; }
            set { this.umsatz = value; }
        }

        public bool GrundbuchungOnly
        {
            get { return this.grundbuchungonly; }
            set { this.grundbuchungonly = value; }
        }

        /// <summary>
        /// These auto-properties have no explicit backing field, so they start as null and false
        /// like the fields above.
        /// </summary>
        public System.Nullable<short> Belegkategorie
        {
            get; set;
        }

        public bool UseSmartList
        {
            get; set;
        }
    }
}
