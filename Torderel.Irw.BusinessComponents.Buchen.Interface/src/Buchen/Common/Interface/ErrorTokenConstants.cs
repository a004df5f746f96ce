/*
 * Holds the string keys for the tokens that error messages fill in, such as account numbers,
 * amounts, the debit/credit marker, document data, field name, currencies and month. Each value is
 * the class name, a dot and the member name. A new constant should follow that pattern and must
 * not reuse an existing string, because two equal strings cannot be told apart.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Konstanten um generisch auf Tokens im ErrorResourceManager zugreifen
    /// </summary>
    public static class ErrorTokenConstants
    {
        /// <summary>
        /// Konstante Kostenstelle
        /// </summary>
        public const string Kostenstelle = "ErrorTokenConstants.Kostenstelle";
        /// <summary>
        /// Konstante Kontonummer
        /// </summary>
        public const string Kontonummer = "ErrorTokenConstants.Kontonummer";
        /// <summary>
        /// 2. Konstante für Kontonummer
        /// </summary>
        public const string Kontonummer2 = "ErrorTokenConstants.Kontonummer2";
        /// <summary>
        /// Konstante Kostfeld
        /// </summary>
        public const string Kostfeld = "ErrorTokenConstants.Kostfeld";
        /// <summary>
        /// Konstante Exception
        /// </summary>
        public const string Exception = "ErrorTokenConstants.Exception";
        /// <summary>
        /// Konstante für Stacktrace
        /// </summary>
        public const string StackTrace = "ErrorTokenConstants.StackTrace";
        /// <summary>
        /// Konstante Umsatz
        /// </summary>
        public const string Umsatz = "ErrorTokenConstants.Umsatz";
        /// <summary>
        /// Konstante für Soll oder Haben
        /// </summary>
        public const string SollHabenKz = "ErrorTokenConstants.SollHabenKz";
        /// <summary>
        /// Konstante für Belegnummer
        /// </summary>
        public const string Belegnummer = "ErrorTokenConstants.Belegnummer";
        /// <summary>
        /// Konstante für Belegdatum
        /// </summary>
        public const string Belegdatum = "ErrorTokenConstants.Belegdatum";
        /// <summary>
        /// Vorlauf...
        /// </summary>
        public const string Vorlauf = "ErrorTokenConstants.Vorlauf";
        /// <summary>
        /// Buchungssatznummer...
        /// </summary>
        public const string Buchungssatznummer = "ErrorTokenConstants.Buchungssatznummer";
        /// <summary>
        /// Informationsart
        /// </summary>
        public const string Informationsart = "ErrorTokenConstants.Informationsart";
		/// <summary>
		/// Informationsinhalt
		/// </summary>
		public const string Informationsinhalt = "ErrorTokenConstants.Informationsinhalt";
		/// <summary>
		/// Feldname
		/// </summary>
		public const string Feldname = "ErrorTokenConstants.Feldname";
        /// <summary>
        /// Kept separate from EingegWaehrung below, so a message can name the base currency and the
        /// entered currency independently.
        /// </summary>
        public const string Basiswaehrung = "ErrorTokenConstants.Basiswaehrung";
		/// <summary>
		/// Konstante für Kontorolle
		/// </summary>
		public const string Kontorolle = "ErrorTokenConstants.Kontorolle";
        /// <summary>
        /// EingegWaehrung and EingegUmsatz are separate keys from Umsatz, so a message can show the
        /// entered currency and amount next to the booked amount.
        /// </summary>
        public const string EingegWaehrung = "ErrorTokenConstants.EingegWaehrung";
        public const string EingegUmsatz = "ErrorTokenConstants.EingegUmsatz";
        /// <summary>
        /// Like every member here these are const, so the compiler copies the values into callers.
        /// Changing a value means rebuilding every assembly that uses it.
        /// </summary>
        public const string Monat = "ErrorTokenConstants.Monat";
    }
}
