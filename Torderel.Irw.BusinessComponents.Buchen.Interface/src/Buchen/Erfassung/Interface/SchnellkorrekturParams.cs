/*
 * Options for the quick correction of a booking: whether to update, which account to use and
 * whether to enter invoice selection.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public class SchnellkorrekturParams
    {
        private bool update;
        private int? kontonummer;
        private bool enterRechnungsauswahl;
		
		public bool Update
		{
			get { return this.update; }
			set { this.update = value; }
		}
		
		/// <summary>
		/// Kontonummer
		/// </summary>
        public int? Kontonummer
        {
            get { return this.kontonummer; }
            set { this.kontonummer = value; }
        }

        public bool EnterRechnungsauswahl
        {
            get { return this.enterRechnungsauswahl; }
            set { this.enterRechnungsauswahl = value; }
        }

        /// <summary>
        /// Defaults are Update true, no account (null) and invoice selection off, so callers only
        /// set what differs.
        /// </summary>
        public SchnellkorrekturParams() 
        {
            this.update = true;
            this.kontonummer = null;
            this.enterRechnungsauswahl = false;
        }
    }
}
