/*
 * Holds string constants that code in this assembly uses as keys to fetch the translated captions,
 * titles, tooltips and wait texts of the booking entry screens. The class is static and has no
 * methods or state. Each member is a compile-time constant, so its value is copied into every
 * place that reads it when that code is built. Because the class itself is internal, members
 * marked public are still only reachable inside this assembly. Keys are grouped in regions by
 * dialog, and the OPOS information and OPOS search with invoice selection regions each appear
 * twice, so one dialog's keys can sit in two places.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.InternalShares
{
	/// <summary>
	/// Stringkonstanten
	/// </summary>
    internal static class PresentationConstants
    {
        /// <summary>
        /// Every value in the class starts with the same prefix ending in Fibu.Buchen, then a
        /// dialog segment and an entry name. The string, not the constant name, identifies the
        /// text. Renaming a constant changes nothing at runtime, but editing its value points every
        /// reader at a different entry. The three EuInfo keys share the EuInfo segment and end in
        /// OkButton, CancelButton and Titel.
        /// </summary>
        internal const string EuInfoOkButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.EuInfo.OkButton";        
        /// <summary>
        /// Differs from EuInfoOkButton only in its last segment, so the two buttons of the EuInfo
        /// dialog each get their own text.
        /// </summary>
        internal const string EuInfoCancelButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.EuInfo.CancelButton";
        /// <summary>
        /// The value ends in Titel even though the constant name says Title. Any text entry for
        /// this key has to use the spelling in the string, not the one in the name.
        /// </summary>
        internal const string EuInfoTitle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.EuInfo.Titel";
        /// <summary>
        /// The Sachverhalt keys from here down to SachverhaltGrpLabel_AM use the short form
        /// Sachverhalt followed by the entry name. Several later Sachverhalt keys insert an extra
        /// PresentationConstants segment, so the two groups do not share one path.
        /// </summary>
        internal const string SachverhaltOkButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.OkButton";
        /// <summary>
        /// Cancel-button key of the Sachverhalt dialog, paired with SachverhaltOkButton above and
        /// separated from it only by the final segment.
        /// </summary>
        internal const string SachverhaltCancelButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.CancelButton";
        /// <summary>
        /// Like EuInfoTitle, the value ends in Titel and not Title, so lookups for this dialog
        /// title depend on that exact spelling.
        /// </summary>
        internal const string SachverhaltTitle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.Titel";
        /// <summary>
        /// Plain frame caption key of the Sachverhalt dialog. SachverhaltGrpLabel_AM,
        /// SachverhaltGrpLabelSteuerlich and SachverhaltGrpLabelAT are distinct keys, so each
        /// variant of the frame caption carries its own text rather than being derived from this
        /// one.
        /// </summary>
        internal const string SachverhaltGrpLabel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabel";
        /// <summary>
        /// The _AM suffix appears in both the constant name and the key string, so this names a
        /// separate entry from SachverhaltGrpLabel. Nothing in the class links the two values, and
        /// changing one leaves the other untouched.
        /// </summary>
        internal const string SachverhaltGrpLabel_AM = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabel_AM";

        /// <summary>key für Sachverhalt-Rahmungs-Titel>Steuerlich</summary>
        internal const string SachverhaltGrpLabelSteuerlich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.SachverhaltGrpLabelSteuerlich";

        /// <summary>key für Sachverhalt in Steuerlich> Titel</summary>
        internal const string SachverhaltTitleSteuerlich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.SachverhaltTitleSteuerlich";

        /// <summary>key für Sachverhalt-Rahmungs-Titel>Abzug von der Steuer</summary>
        internal const string SachverhaltGrpLabelAT = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabelAT";

        /// <summary>
        /// Bezeichnung des Steuerfacts Umsatzsteuer für das Stammdatentext
        /// </summary>
        internal const string StSachverhaltUmsatzsteuer = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.StSachverhaltUmsatzsteuer";
        /// <summary>
        /// Like StSachverhaltUmsatzsteuer above and SachverhaltSkontoGrpLabel below, this value has
        /// an extra PresentationConstants segment after Sachverhalt. It therefore sits under a
        /// different path from the plain Sachverhalt title and caption keys. The Skonto title and
        /// the Skonto frame caption are two separate entries.
        /// </summary>
        internal const string SachverhaltSkontoTitle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.SachverhaltSkontoTitle";

        /// <summary>
        /// key für Skonto-Sachverhalt - Rahmungstitel
        /// </summary>
        internal const string SachverhaltSkontoGrpLabel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.SachverhaltSkontoGrpLabel";

        /// <summary>
        /// Meldung Posten_zugeordnet
        /// </summary>
        internal const string PostenZugeordnet = "Torderel.Irw.BusinessComponents.Fibu.Buchen.Posten_zugeordnet";

        #region Offene Posten Suche/Einzelauswahl

        /// <summary>
        /// key zum Ermitteln der Überschrift des OPOS-Suche-Controls
        /// Sprachabhängig
        /// </summary>
        public const string OPOSSucheTitelZahlungen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.TitleZahlungen";

        /// <summary>
        /// key zum Ermitteln der Überschrift des OPOS-Suche-Controls
        /// Sprachabhängig
        /// </summary>
        public const string OPOSSucheTitelRechnungen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.TitleRechnungen";

        /// <summary>
        /// key zum ermitteln der ueberschrift des OPOS Suche control
        /// Sprachabhängig
        /// </summary>
        public const string OPOSSucheTitelInOposKonto =
            "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.TitleOposkonto";

        /// <summary>
        /// key fuer Zahlbetrag aufteilen 
        /// </summary>
        public const string OPOSSucheZahlbetragAufteilen =
            "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.ZahlbetragAufteilen";

        /// <summary>
        /// key fuer Aufteilung starten 
        /// </summary>
        public const string OPOSSucheAufteilungStarten =
            "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.AufteilungStarten";

        /// <summary>
        /// key für Aufteilung beenden 
        /// </summary>
        public const string OPOSSucheAufteilungBeenden =
            "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.AufteilungBeenden";

        #endregion

        #region Rechnungsauswahl

        /// <summary>
        /// Key für den Fenstertitel des Formulars Rechnungsauswahl
        /// </summary>
        public const string RechAuswTitel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.Title";
        /// <summary>
        /// The value uses the segment RechAuswKontenklaerung instead of RechAusw. This window title
        /// is therefore a separate entry from RechAuswTitel, whose key ends in RechAusw.Title, even
        /// though both constants share the RechAusw name prefix.
        /// </summary>
        public const string RechAuswKontenklaerungTitle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAuswKontenklaerung.Title";

        /// <summary>
        /// Key für dne Rechnungnsauswahl-Button "Details"
        /// </summary>
        public const string TitelDetails = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.DetailsTitle";

        /// <summary>
        /// Key für dne Rechnungnsauswahl-Button "Ergänzen"
        /// </summary>
        public const string TitelErgaenzen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.ErgaenzenTitle";

        #endregion

        #region Offener Posten Information
        /// <summary>
        /// Key für den Fenstertitel des Formulars OPOS-Information
        /// </summary>
        public const string OposInformationenTitel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Title";
        #endregion
        #region Offener Posten Suche / Rechnungsauswahl
        /// <summary>
        /// Key für den Fenstertitel des Formulars OPOS-Suche / Rechnungsauswahl
        /// </summary>
        public const string OposSucheReAuswTitel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposSucheReAusw.Title";
        /// <summary>
        /// Key für den Fensterinhalt des Formulars OPOS-Suche / Rechnungsauswahl mit Rechnungsbetrag
        /// </summary>
        public const string TitelRechBetrag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.TitelRechBetrag";
        /// <summary>
        /// Key für den Fensterinhalt des Formulars OPOS-Suche / Rechnungsauswahl mit Skonto
        /// </summary>
        public const string TitelRechBetragSH = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.TitelRechBetragSH";
        /// <summary>
        /// Key für den Fensterinhalt des Formulars OPOS-Suche / Rechnungsauswahl mit Saldo
        /// </summary>
        public const string TitelSaldo = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.TitelSaldo";
        #endregion
        #region AnzahlungsInfo / Adresszeitraum-Auswahl

        /// <summary>
        /// The only key in its region, although the region name also mentions an address period
        /// selection. The value uses the AnzahlungsInfo segment with an entry named Title, matching
        /// the Title spelling of most window titles here rather than the Titel used by the EuInfo
        /// and Sachverhalt keys.
        /// </summary>
        public const string AnzahlungsInfoTitel = "Torderel.Irw.BusinessComponents.Fibu.Buchen.AnzahlungsInfo.Title";

        #endregion
        #region Teilautomat Offener Posten
        /// <summary>
        /// Key für den Titel des Panels SkontoUebernehmen
        /// </summary>
        public const string SkontoUebernehmen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.Skonto";
        /// <summary>
        /// Key für den Titel des Panels Skonto-Automatik
        /// </summary>
        public const string SkontoAutomatik = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.Skontoautomatik";
        #endregion
        #region Offener Posten Information
        /// <summary>
        /// Key für den Panel-Titel Postensperre in Opos-Information
        /// </summary>
        public const string OposInformationenchkPostensperre = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.chkPostensperre";
        /// <summary>
        /// Key für den Panel-Titel Zinssperre in Opos-Information
        /// </summary>
        public const string OposInformationenchkZinssperre = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.chkZinssperre";
        /// <summary>
        /// Key für die Bezeichnung des Felds Kundennr im Authentifizierungsdialog Opos-Ausgleich
        /// </summary>
        public const string OposSucheReAuswlblKdNr = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposSucheReAusw.lblKdNr";
        /// <summary>
        /// Key für die Beschriftung des Feldes Adressnummer im Formular Opos-Information
        /// </summary>
        public const string OposInformationenlblAdressnummer = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.lblAdressnummer";
        /// <summary>
        /// Key für die Beschriftung des Feldes Geschäftspartnerbank im Formular Opos-Information
        /// </summary>
        public const string OposInformationenlblGeschaeftspartnerbank = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.lblGeschaeftspartnerbank";
        /// <summary>
        /// Key für die Beschriftung des Feldes Sachverhalt im Formular Opos-Information
        /// </summary>
        public const string OposInformationenlblSachverhalt = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.lblSachverhalt";
        /// <summary>
        /// Key für den Titel des Panels Postensperre im Formular Opos-Information
        /// </summary>
        public const string OposInformationengrpPostensperre = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Postensperre";
        /// <summary>
        /// Key für den Titel des Panels Zahlungsweise im Formular Opos-Information
        /// </summary>
        public const string OposInformationengrpZahlungsweise = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Zahlungsweise";
        /// <summary>
        /// Key für den Tooltip zur ComboBox Forderungsart im Formular Opos-Information
        /// </summary>
        public const string OposInformationenForderungsart = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Forderungsart";
        /// <summary>
        /// Key für den Tooltip zur DatafieldLongInput im Formular OPOS-Information für Jahr
        /// </summary>
        public const string OposInformationenJahr = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Jahr";
        /// <summary>
        /// Key für den Tooltip zur DatafieldLongInput im Formular OPOS-Information für Rechnungsnummer
        /// </summary>
        public const string OposInformationenRechNr = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.RechNr";
        /// <summary>
        /// Key für den Tooltip zur Checkbox Überfällig im Formular OPOS-Information
        /// </summary>
        public const string OposInformationenFaelligkeit = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Faelligkeit";
        /// <summary>
        /// Key für den Titel des Panels Zuordnung im Formular Opos-Information
        /// </summary>
        public const string OposInformationengrpZuordnung = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Zuordnung";
        /// <summary>
        /// Key für den Tooltip zum Button Kalender im Formular Opos-Information
        /// </summary>
        public const string OposInformationenImgKalender = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.Kalender";
        #endregion

        /// <summary>
        /// Caption-String für das Kostdatum bzw. das Kostdatum2
        /// </summary>
        public const string KostDatumCaption = "Torderel.Irw.BusinessComponents.Fibu.Buchen.KostDatumCaption";

        #region SearchFromOtherBusinessComponents

        /// <summary>
        /// Titel Geldkontoauswahl
        /// </summary>
        public const string GeldkontoAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.GeldkontoAuswaehlen";              
        /// <summary>
        /// Titel Geschäftspartnerauswahl
        /// </summary>
        public const string GeschPartnerAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.GeschPartnerAuswaehlen";
        /// <summary>
        /// Titel Buchungstextauwahl
        /// </summary>
        public const string BuTextAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.BuTextAuswaehlen";
        /// <summary>
        /// Titel Kostenstellenauswahl
        /// </summary>
        public const string KostAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.KostAuswaehlen";
        /// <summary>
        /// Titel Kontoauswahl
        /// </summary>
        public const string KontoAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.KontoAuswaehlen";
        /// <summary>
        /// Titel EIngabefenster Sachkonto
        /// </summary>
        public const string KontoBearbeiten = "Torderel.Irw.BusinessComponents.Fibu.Buchen.KontoBearbeiten";
        /// <summary>
        /// Titel Zusatzinfoerwissbare Posten
        /// </summary>
        public const string ZusatzInfoBearbeiten = "Torderel.Irw.BusinessComponents.Fibu.Buchen.ZusatzInfoBearbeiten";
        /// <summary>
        /// Titel Belegsinfodialog
        /// </summary>
        public const string BelegInfoAnzeigen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.BelegInfoAnzeigen";
        /// <summary>
        /// Titel Buchungsfeld
        /// </summary>
        public const string BuFeldAuswaehlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.BuFeldAuswaehlen";

        //Fibu - Buchen
        //OP-Eingabe Bearbeiten Raute
        /// <summary>
        /// Titel GP bearbeiten
        /// </summary>
        public const string GPBearbeiten = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.GPBearbeiten";
        #endregion
        #region OPOS-Information

        /// <summary>
        /// Key für die Beschriftung des Buttons OK im Formular OPOS-Information
        /// </summary>
        public const string OposInformationenBtnOK = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.BtnOK";
        /// <summary>
        /// Key für die Beschriftung des Buttons Abbrechen im Formular OPOS-Information
        /// </summary>
        public const string OposInformationenBtnAbbrechen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposInformationen.BtnAbbrechen";
        #endregion
        #region Offener Posten Suche / Rechnungsauswahl
        /// <summary>
        /// Key für die Beschriftung des Buttons Abbrechen im Formular OPOS Suche/Rechnungsauswahl
        /// </summary>
        public const string OposSucheReAuswBtnAbbrechen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposSucheReAusw.BtnAbbrechen";
        /// <summary>
        /// Key für die Beschriftung des Buttons OK im Formular OPOS-Suche / Rechnungsauswahl
        /// </summary>
        public const string OposSucheReAuswBtnOk = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposSucheReAusw.BtnOk";
        #endregion

        #region WKB-Verarbeitung
        // Step 1 - Erstellen WKB
        /// <summary>
        /// Text von OpWaitControl1.WaitStatusText
        /// </summary>
        internal const string WkbVerarbWaitStatusErstelleWkb = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbVerarbWaitStatusErstelleWkb";
        // Step 2 - Erstellen Temp-Text
        /// <summary>
        /// Text von OpWaitControl2.WaitStatusText
        /// </summary>
        internal const string WkbVerarbWaitStatusSchreibeTemp = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbVerarbWaitStatusSchreibeTemp";
        // Step 3 - Anzeigen
        /// <summary>
        /// Text von OpWaitControl3.WaitStatusText
        /// </summary>
        internal const string WkbVerarbWaitStatusOeffneVorschau = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbVerarbWaitStatusOeffneVorschau";
        #endregion



        #region Wiederkehrende Buchungen und Massen Buchungserfassung:  Parameter
        #region WKB Buche Dialog
        /// <summary>
        /// Sole key of the WKB Buche dialog region. Its value still sits under the WkbConfig
        /// segment, the same segment used by all the tab, button, title and option keys that
        /// follow, so the buze button text lives beside the configuration texts.
        /// </summary>
        internal const string WkbBuzeButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbBuzeButton";
        #endregion
        #region STAP Buche Dialog
        #region Tabs
        /// <summary>
        /// Tab-Header Seriendauer.
        /// </summary>
        internal const string WkbConfigGroupSeriendauer = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigGroupSeriendauer";
        /// <summary>
        /// Tab-Header Serienmuster.
        /// </summary>
        internal const string WkbConfigGroupSerienmuster = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigGroupSerienmuster";
        #endregion
        #region Buttons
        /// <summary>
        /// Beschriftung DatafieldButton Abbrechen
        /// </summary>
        internal const string WkbConfigCancelButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigCancelButton";
        /// <summary>
        /// Beschriftung DatafieldButton Ok
        /// </summary>
        internal const string WkbConfigOkButton = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigOkButton";

        #endregion
        #region Formular
        /// <summary>
        /// Window title key of the configuration form. Unlike most title keys in the class, the
        /// entry name is WkbConfigTitle, not Title or Titel, so it must be matched exactly as
        /// written.
        /// </summary>
        internal const string WkbConfigTitle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigTitle";
        #endregion
        #region Serienmuster - Tab
        #region Seriendauer - Panel
        // Optionen
        /// <summary>
        /// Beschriftung keinEnddatumRadioButton
        /// </summary>
        internal const string WkbConfigSeriendauerKeinEnddatum = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerKeinEnddatum";
        /// <summary>
        /// Text endetNachRadioButton und endetNachDatafieldInput
        /// </summary>
        internal const string WkbConfigSeriendauerEndetnach = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerEndetnach";
        /// <summary>
        /// Beschriftung endetAmRadioButton & endetAmDatafieldDate
        /// </summary>
        internal const string WkbConfigSeriendauerEndetAm = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerEndetAm";
        /// <summary>
        /// Beschriftung anfangLabel
        /// </summary>
        internal const string WkbConfigSeriendauerBeginn = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerBeginn";
        /// <summary>
        /// A separate key from WkbConfigSeriendauerBeginn directly above, with Buze in place of
        /// Config in both the constant name and the value, so the two start labels can carry
        /// different texts. Editing one of the two leaves the other untouched.
        /// </summary>
        internal const string WkbBuzeSeriendauerBeginn = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbBuzeSeriendauerBeginn";
        /// <summary>
        /// Beschriftung anzahlAusfuehrungenLabel
        /// </summary>
        internal const string WkbConfigSeriendauerAusfuehrungen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerAusführungen";
        /// <summary>
        /// Beschriftung naechsteFaelligkeitLabel
        /// </summary>
        internal const string WkbConfigSeriendauerNaechsteFaelligkeit = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigSeriendauerNaechsteFaelligkeit";
        #endregion
        #region Fälligkeit - Panel
        /// <summary>
        /// First of five option keys for the recurrence frequency, running from once through daily,
        /// weekly and monthly to yearly. Each is its own entry, so a further frequency needs both a
        /// new constant and a text stored under the new key.
        /// </summary>
        internal const string WkbConfigFaelligkeitEinmalig = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitEinmalig";
        /// <summary>
        /// Daily option key. The extra daily wording comes from the TaeglichJedenAlle and
        /// TaeglichTage keys below.
        /// </summary>
        internal const string WkbConfigFaelligkeitTaeglich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitTaeglich";
        /// <summary>
        /// Weekly option key. The day-of-week captions come from the seven weekday keys further
        /// down, not from this one.
        /// </summary>
        internal const string WkbConfigFaelligkeitWoechentlich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitWoechentlich";
        /// <summary>
        /// Monthly option key. The monthly wording keys follow under their own comment marker.
        /// </summary>
        internal const string WkbConfigFaelligkeitMonatlich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMonatlich";
        /// <summary>
        /// Yearly option key, the last of the five frequency keys. Unlike daily and monthly, it has
        /// no follow-on wording keys here.
        /// </summary>
        internal const string WkbConfigFaelligkeitJaehrlich = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitJaehrlich";
        // - Täglich:
        internal const string WkbConfigFaelligkeitTaeglichJedenAlle = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitTaeglichJedenAlle";
        /// <summary>
        /// Second of the two daily keys. Together with WkbConfigFaelligkeitTaeglichJedenAlle it
        /// supplies the pieces of the daily option's wording as two separate texts rather than one.
        /// </summary>
        internal const string WkbConfigFaelligkeitTaeglichTage = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitTaeglichTage";
        // - Monatlich:
        internal const string WkbConfigFaelligkeitMonatlichAm = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMonatlichAm";
        /// <summary>
        /// The monthly wording uses four keys in all: MonatlichAm above and MonatlichTagJedes,
        /// MonatlichMonats and MonatlichJedes here. Each is fetched as its own text, and changing
        /// one does not change the others.
        /// </summary>
        internal const string WkbConfigFaelligkeitMonatlichTagJedes = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMonatlichTagJedes";
        /// <summary>
        /// Third of the four monthly wording keys, with its own entry under the WkbConfig segment.
        /// </summary>
        internal const string WkbConfigFaelligkeitMonatlichMonats = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMonatlichMonats";
        /// <summary>
        /// Last of the four monthly wording keys. Its entry name differs from MonatlichTagJedes
        /// only by the missing Tag, so the two must not be confused when keys are edited.
        /// </summary>
        internal const string WkbConfigFaelligkeitMonatlichJedes = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMonatlichJedes";
        // Wochentage
        internal const string WkbConfigFaelligkeitMontag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMontag";
        /// <summary>
        /// The weekday keys run from Montag through Sonntag, one key per day and seven in all. Each
        /// entry ends in the day's name after the WkbConfigFaelligkeit prefix.
        /// </summary>
        internal const string WkbConfigFaelligkeitDienstag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitDienstag";
        /// <summary>
        /// Weekday key for Mittwoch, following the same naming pattern as the other six day keys.
        /// </summary>
        internal const string WkbConfigFaelligkeitMittwoch = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitMittwoch";
        /// <summary>
        /// Weekday key for Donnerstag. The entry name repeats the constant name, as with the other
        /// day keys.
        /// </summary>
        internal const string WkbConfigFaelligkeitDonnerstag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitDonnerstag";
        /// <summary>
        /// Weekday key for Freitag, the last of the working-day keys before the two weekend keys.
        /// </summary>
        internal const string WkbConfigFaelligkeitFreitag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitFreitag";
        /// <summary>
        /// Weekday key for Samstag. Like every other key in the class, it is a compile-time
        /// constant, so a new value only takes effect once code that reads it is rebuilt.
        /// </summary>
        internal const string WkbConfigFaelligkeitSamstag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitSamstag";
        /// <summary>
        /// Weekday key for Sonntag, the last of the seven day keys and the last option key of the
        /// recurrence pattern region.
        /// </summary>
        internal const string WkbConfigFaelligkeitSonntag = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbConfig.WkbConfigFaelligkeitSonntag";
        #endregion

        #endregion
        #endregion
        #endregion

        #region Wiederkehrende Buchungen und Massen Buchungserfassung: WaitControlTexte
        #region STAP

        // Step 1 - Erstellen Stapel Erfassungsformular
        /// <summary>
        /// Step1.WaitStatusText Erstelle Stapel-Erfassungsformular
        /// </summary>
        internal const string StapErfVerarbWaitStatusErstelleStapErf = "Torderel.Irw.BusinessComponents.Fibu.Buchen.StapErfVerarbWaitStatusErstelleStapErf";
        // Step 2 - Erstellen Temp-Text
        /// <summary>
        /// Step2.WaitStatusText Erstelle Vorschau-Import-Datei
        /// </summary>
        internal const string StapErfVerarbWaitStatusSchreibeTemp = "Torderel.Irw.BusinessComponents.Fibu.Buchen.StapErfVerarbWaitStatusSchreibeTemp";
        // Step 3 - Anzeigen
        /// <summary>
        /// Step3.WaitStatusText Öffne Vorschau-Import-Datei
        /// </summary>
        internal const string StapErfbVerarbWaitStatusOeffneVorschau = "Torderel.Irw.BusinessComponents.Fibu.Buchen.StapErfVerarbWaitStatusOeffneVorschau";
        #endregion

        #endregion

        #region Kontoübergreifende Offene Posten Suche
        /// <summary>
        /// Key für Info-Textbox beim Suchen in andere Konten
        /// </summary>
        public const string OPOSKontoSuchInfoText = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OPOSSuche.KontouebergreifendeSuche";
        #endregion

        #region Restzahlbetrag-Dialog

        /// <summary>
        /// Key für den Fenstertitel des Restzahlbetrag-Dialogs
        /// </summary>
        public const string OposRestzahlbetrag_Title = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_Title";
        /// <summary>
        /// Option "Auf OPOS-Konto buchen"
        /// </summary>
        public const string OposRestzahlbetrag_OposSuche = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_OposSuche";
        /// <summary>
        /// Option "Als Sachkonto-Zahlung buchen"
        /// </summary>
        public const string OposRestzahlbetrag_Sachkonto = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_Sachkonto";
        /// <summary>
        /// Option "Restzahlbetrag nicht buchen"
        /// </summary>
        public const string OposRestzahlbetrag_Ausbezahlen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_Ausbezahlen";
        /// <summary>
        /// Wenn Option aktiviert wurde, die in der nächsten Buchung enthaltenen Offenen Posten als Vorauszahlung markieren
        /// </summary>
        public const string OposRestzahlbetrag_Vorauszahlung = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_Vorauszahlung";
        /// <summary>
        /// OK-Button
        /// </summary>
        public const string OposRestzahlbetrag_OK = "Torderel.Irw.BusinessComponents.Fibu.Buchen.OposRestZahlbetragDialog_OK";
        #endregion
    }
}
