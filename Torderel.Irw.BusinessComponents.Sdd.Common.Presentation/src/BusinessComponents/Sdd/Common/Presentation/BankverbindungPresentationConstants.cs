namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Definitionen der PresentationsKonstanten für die Bankverbindungen
    /// </summary>
    public static class BankverbindungPresentationConstants 
    {
        /// <summary>
        /// Banknummer im Bankdialog angezeigt
        /// </summary>
        public const string BankNr = PresentationConstants.PresentationNamespace + "BankNr";

        /// <summary>
        /// Title des Dialog
        /// </summary>
        public const string Title = PresentationConstants.PresentationNamespace + "BankList";          
        
        /// <summary>
        /// Title des LinkLabel "DetailOeffnen"
        /// </summary>
        public const string NewAccountLink = PresentationConstants.PresentationNamespace + "BankverbindungNewAccountLink";

        /// <summary>
        /// Überschrift der Spalte Hauptsitz
        /// </summary>
        public const string HB = PresentationConstants.PresentationNamespace + "BankverbindungCaptionHB";
        /// <summary>
        /// Überschrift der Spalte Bankleitzahl
        /// </summary>
        public const string BLZ = PresentationConstants.PresentationNamespace + "BankverbindungCaptionBLZ";
        /// <summary>
        /// Überschrift der Spalte Bezeichnung
        /// </summary>
        public const string Bezeichnung = PresentationConstants.PresentationNamespace + "BankverbindungCaptionBezeichnung";
        /// <summary>
        /// Überschrift der Spalte Kto
        /// </summary>
        public const string KTO = PresentationConstants.PresentationNamespace + "BankverbindungCaptionKto";
        /// <summary>
        /// Überschrift der Spalte LKZ
        /// </summary>
        public const string LKZ = PresentationConstants.PresentationNamespace + "BankverbindungCaptionLKZ";
        /// <summary>
        /// Überschrift der Spalte Swift (BIC)
        /// </summary>
        public const string Swift = PresentationConstants.PresentationNamespace + "BankverbindungCaptionSwiftBic";
        /// <summary>
        /// Überschrift der Spalte IBAN
        /// </summary>
        public const string Iban = PresentationConstants.PresentationNamespace + "BankverbindungCaptionIban";
        /// <summary>
        /// Überschrift des Bankeingabedialog
        /// </summary>
        public const string BankNewCaption = PresentationConstants.PresentationNamespace + "BankNewCaption";
        /// <summary>
        /// Überschrift der ContextMenü
        /// </summary>
        public const string GridContextMenu = PresentationConstants.PresentationNamespace + "GridContextMenu";
    }
}
