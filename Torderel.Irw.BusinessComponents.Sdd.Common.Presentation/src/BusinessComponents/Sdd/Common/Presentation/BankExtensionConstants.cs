namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Konstanten für die Zuarbeit an Extension-Schalen.
    /// </summary>
    public static class BankExtensionConstants
    {
        /// <summary>
        /// Identifier der Dialogseite "Bank anlegen oder editieren" des Bestand.
        /// </summary>
        public const string BankAccountDataExtendibleSite = "Torderel.Sdd.Ui.Editsite.BankAccountDataExtendibleSite";

        /// <summary>
        /// Contextkey des Guid der bearbeiteten Bank.
        /// </summary>
        public const string BankAccountGuid = "BankAccountGuid";

        /// <summary>
        /// Event topic for DeleteDialogSite, when a bank gets deleted.
        /// </summary>
        public const string BankAccountDeleted = "eventtopic://Torderel.Sdd.Ui.EditSite/BankAccountDeleted";

        /// <summary>
        /// Event topic for bank edit by extension is cancelled.
        /// </summary>
        public const string BankAccountEditCancelled = "eventtopic://Torderel.Sdd.Ui.EditSite/BankAccountEditCancelled";
    }
}
