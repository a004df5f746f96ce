namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation {

    /// <summary>
    /// Definition of aktion for Banken (Zusatzangaben) namespace Torderel.Irw.BusinessComponents.Sdd.Common
    /// </summary>
    public static class BankenZusatzangabenPresentationConstants {

        /// <summary>
        /// Title des Dialog
        /// </summary>
        public const string Title = PresentationConstants.PresentationNamespace + "BankZATitle";

        /// <summary>
        /// Überschrift der Anzeige fuer den Status des Rechnungswesen
        /// </summary>
        public const string RechnungswesenBank = PresentationConstants.PresentationNamespace + "BankZARWBank";

        /// <summary>
        /// Überschrift der Bankennummer
        /// </summary>
        public const string Bankennummer = PresentationConstants.PresentationNamespace + "BankZABanknummer";

        /// <summary>
        /// Soll-/Haben-Konto der Bank fuer das Rechnungswesen (Fibu-Konto-Nummer der Bank)
        /// </summary>
        public const string FibuKonto = PresentationConstants.PresentationNamespace + "BankZAFibuKto";

        /// <summary>
        /// Gruppe zum Zahlungsvorschlag
        /// </summary>
        public const string GroupZahlungsvorschlag = PresentationConstants.PresentationNamespace + "BankZAGrpZahlungsvorschlag";

        /// <summary>
        /// Gruppe zum Elektronischen Bankbuchen
        /// </summary>
        public const string GroupElektronischesBankBuchen = PresentationConstants.PresentationNamespace + "BankGrpEBankbuchen";

        /// <summary>
        /// Gruppe zum Elektronischen Bankbuchen
        /// </summary>
        public const string GroupElektronischesBankBuchenLuF = PresentationConstants.PresentationNamespace + "BankGrpEBankbuchenLuF";

        /// <summary>
        /// überschrift der Anzeige der Transitkonto-Nr Kunde
        /// </summary>
        public const string TransitKontoKunde = PresentationConstants.PresentationNamespace + "BankZATransitKtoKunde";

        /// <summary>
        /// Überschrift der Anzeige der Transitkonto-Nr Lieferant
        /// </summary>
        public const string TransitKontoLieferant = PresentationConstants.PresentationNamespace + "BankZATransitKtoLieferant";

        /// <summary>
        /// Überschrift der Anzeige des BMELV-Code
        /// </summary>
        public const string CodeBMELV = PresentationConstants.PresentationNamespace + "CodeBMELV";

        /// <summary>
        /// Überschrift der Anzeige der Zinsaufwandskonto
        /// </summary>
        public const string Zinsaufwandskonto = PresentationConstants.PresentationNamespace + "Zinsaufwandskonto";

        /// <summary>
        /// Flag Textkonstante für die Anzeige der Länge des Verwendungszeichen im EBK
        /// </summary>
        public const string LaengeVerwendungszweck = PresentationConstants.PresentationNamespace + "BankZALaengeVwz";

        /// <summary>
        /// Button Textkonstante für die Erweiterung umd das Click-Event des Button Textkonstante Link-Text Elektronisches Bankbuchen
        /// </summary>
        public const string LinkElektronischensBankbuchen = PresentationConstants.PresentationNamespace + "BankZALnkEBankbuchen";

        /// <summary>
        /// Button Textkonstante für die Erweiterung umd das Click-Event des Erfassungsdialog
        /// </summary>
        public const string EditBank = PresentationConstants.PresentationNamespace + "EditBank";

        /// <summary>
        /// Konstante für das Bild zum Öffnen des Auswahldialogs
        /// </summary>
        public const string ImageAuswahlDialog = PresentationConstants.PresentationNamespace + "Auswahl_Dialog_Oeffnen";

        /// <summary>
        /// Meldungstext zum Löschen einer verwaisten Bank
        /// </summary>
        public const string DeleteAbandonedBank = PresentationConstants.PresentationNamespace + "DeleteAbandonedBank";

        /// <summary>
        /// Caption für die OK-Button
        /// </summary>
        public const string CaptionOK = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK";

        /// <summary>
        /// Caption für den Cancelbutton
        /// </summary>
        public const string CaptionCancel = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel";
    }
}
