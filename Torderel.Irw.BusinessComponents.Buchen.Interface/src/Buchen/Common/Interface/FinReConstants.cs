namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Konstanten zur Verwendung im Kontext mit Finrefunktionen im Buchen.
    /// </summary>
    public class FinReConstants
    {
        #region FinRe-Kennzeichen KU-Art
        /// <summary>
        /// Wert für das Kostenstellenkennzeichen D-MB. 
        /// </summary>
        public const string D_MB = "D_MB";

        /// <summary>
        /// Wert für das Kostenstellenkennzeichen D-MBRechnung
        /// </summary>
        public const string D_MBRECHNUNG = "D_MBRechnung";

        /// <summary>
        /// Wert für das Kostenstellenkennzeichen D-Finanzrechnung
        /// </summary>
        public const string D_FINANZRECHNUNG = "D_Finanzrechnung";
        #endregion
        #region FinRe-Auslöseart
        /// <summary>
        /// Wert für die FinRe-Auslöseart Automatisch.
        /// </summary>
        public const string Automatisch = "A";

        /// <summary>
        /// Wert für die FinRe-Auslöseart Manuell.
        /// </summary>
        public const string Manuell = "M";

        /// <summary>
        /// Wert für die FinRe-Auslöseart Protected.
        /// </summary>
        public const string Protected = "P";
        #endregion
        #region FinRe-Zahlungsträgeraustausch
        /// <summary>
        /// Wert für den FinRe-Zahlungsträgeraustausch Später.
        /// </summary>
        public const string LohnvertSpaeter = "S";

        /// <summary>
        /// Wert für den FinRe-Zahlungsträgeraustausch Sofort.
        /// </summary>
        public const string LohnvertSofort = "J";
        #endregion
        #region FinRe-Buchung für Vorjahr
        /// <summary>
        /// Wert für die Finre-BfVj-Einstellung Vorjahr.
        /// </summary>
        public const string VorJahr = "V";

        /// <summary>
        /// Wert für die Finre-BfVj-Einstellung für Folgejahr.
        /// </summary>
        public const string FolgeJahr = "F";
        #endregion
        #region FinRe-Zahlmodus
        /// <summary>
        /// Wert für FinRe-Zahlmodus FK.
        /// </summary>
        public const string Finanzrechnungskonto = "FK";
        
        /// <summary>
        /// Wert für FinRe-Zahlmodus MO.
        /// </summary>
        public const string Lohnmonat = "MO";
        
        /// <summary>
        /// Wert für FinRe-Zahlmodus LV.
        /// </summary>
        public const string Lohnverteilung = "LV";

        /// <summary>
        /// Wert für FinRe-Zahlmodus SK.
        /// </summary>
        public const string Sachkonto = "SK";
        #endregion
    }
}
