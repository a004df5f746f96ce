namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	/// <summary>
	/// Presentationskonstanten für den Bereich.
	/// </summary>
	/// <remarks>
	/// Eine Verawendung als Moudulang im NSDEPENDS ist ok, weil bei der Resourcen Konstanten
	/// ja auch nur der Code in die Anwendung gelangt, der gebraucht wird (siehe Property ModuleReference).
	/// Das exe wird dadurch nicht größer.
	/// </remarks>
	internal static class BereichPresentationConstants
	{
		/// <summary>
		/// Title des Dialogs zum Anlegen eines neuen Bereichs
		/// </summary>
		public const string CaptionBereichAnlegen = PresentationConstants.PresentationNamespace + "CaptionBereichAnlegen";

		/// <summary>
		/// Title des Dialogs zum Umsetzen eines Bereichsinhalts 
		/// </summary>
		public const string CaptionBereichAendern = PresentationConstants.PresentationNamespace + "CaptionBereichAendern";

		/// <summary>
		/// Title des Dialogs zum Ändern der Bereichsbezeichnung
		/// </summary>
		public const string CaptionBereichBezeichnungAendern = PresentationConstants.PresentationNamespace + "CaptionBereichBezeichnungAendern";

		/// <summary>
		/// Title des Dialogs zum Löschen eines Bereichs
		/// </summary>
		public const string CaptionBereichLoeschen = PresentationConstants.PresentationNamespace + "CaptionBereichLoeschen";

		/// <summary>
		/// Title des Dialogs für die Bereichseinstellungen.
		/// </summary>
		public const string CaptionEinstellungen = PresentationConstants.PresentationNamespace + "CaptionEinstellungen";

		/// <summary>
		/// Caption des Schliessen Buttons zur Schliessen eines Dialogs.
		/// </summary>
		public const string CaptionClose = PresentationConstants.PresentationNamespace + "CaptionClose";

        /// <summary>
        /// Title des Dialogs zum Verwalten der Bereiche
        /// </summary>
        public const string TitleBereicheVerwalten = PresentationConstants.PresentationNamespace + "TitleBereicheVerwalten";

		/// <summary>
		/// Title der Spalte Ziel-Rechnungslegungszweck (Gridcolumn in der Bereichsübersicht)
		/// </summary>
		public const string ColumnCaptionRechnungslegungszweck = PresentationConstants.PresentationNamespace + "ColumnCaptionRechnungslegungszweck";

		/// <summary>
		/// Title der Spalte Beschreibung (Gridcolumn in der Bereichsübersicht)
		/// </summary>
		public const string ColumnCaptionBezeichnung = PresentationConstants.PresentationNamespace + "ColumnCaptionBezeichnung";

		/// <summary>
		/// Title der Spalte vorhandene WJ (Gridcolumn in der Bereichsübersicht)
		/// </summary>
		public const string ColumnCaptionVorhandeneWj = PresentationConstants.PresentationNamespace + "ColumnCaptionVorhandeneWj";

		/// <summary>
		/// Title der Spalte Bereich-ID (Gridcolumn in der Bereichsübersicht)
		/// </summary>
		public const string ColumnCaptionBereichID = PresentationConstants.PresentationNamespace + "ColumnCaptionBereichID";

		/// <summary>
		/// Überschrift der Auswahl des RLZ bei Anlage eines neuen Bereichs.
		/// </summary>
		public const string CaptionRechnungslegungszweck = PresentationConstants.PresentationNamespace + "CaptionRechnungslegungszweck";

		/// <summary>
		/// Überschrift Rechnungslegungszweck beim Anlegen des neuen Bereichs
		/// </summary>
		public const string CaptionRechnungslegungszweckNeu = PresentationConstants.PresentationNamespace + "CaptionRechnungslegungszweckNeu";

		/// <summary>
		/// Überschrift Name des neuen Bereichs beim Anlegen.
		/// </summary>
		public const string CaptionBereichsname = PresentationConstants.PresentationNamespace + "CaptionBereichsname";

		/// <summary>
		/// Caption textbox "Bereich"
		/// </summary>
		public const string CaptionBereich = PresentationConstants.PresentationNamespace + "CaptionBereich";

		/// <summary>
		/// Caption für den Umsetzen-Button
		/// </summary>
		public const string CaptionBereichUmsetzen = PresentationConstants.PresentationNamespace + "CaptionBereichUmsetzen";

		/// <summary>
		/// Caption der CheckBox im Dialog für den Bereich zum Anlegen des neuen WJ im Bereich
		/// </summary>
		public const string CaptionAbWJ = PresentationConstants.PresentationNamespace + "CaptionAbWJ";

		/// <summary>
		/// Caption für den Hinweis wenn Umsetzung nicht möglich - Das letzte bestehende WJ ist ...
		/// </summary>
		public const string CaptionHighestWJ = PresentationConstants.PresentationNamespace + "CaptionHighestWJ";

		/// <summary>
		/// Caption für Zu löschender Bereich
		/// </summary>
		public const string CaptionZuLoeschenderBereich = PresentationConstants.PresentationNamespace + "CaptionZuLoeschenderBereich";

		/// <summary>
		/// Caption für Bisheriger Bereich
		/// </summary>
		public const string CaptionBisherigerBereich = PresentationConstants.PresentationNamespace + "CaptionBisherigerBereich";

		/// <summary>
		/// Caption für Neuer Bereich
		/// </summary>
		public const string CaptionNeuerBereich = PresentationConstants.PresentationNamespace + "CaptionNeuerBereich";

		/// <summary>
		/// Caption für Rechnungslegungszweck für bisherige Buchungen
		/// </summary>
		public const string CaptionRechnungslegungszweckFuerBisherigeBuchungen = PresentationConstants.PresentationNamespace + "CaptionRechnungslegungszweckFürBisherigeBuchungen";

		/// <summary>
		/// Caption für Rechnungslegungszweck für neuen Bereich
		/// </summary>
		public const string CaptionRechnungslegungszweckNeuerBereich = PresentationConstants.PresentationNamespace + "CaptionRechnungslegungszweckNeuerBereich";

		/// <summary>
		/// Caption für Datenübernahme aus Bereich
		/// </summary>
		public const string CaptionDatenuebernahmeAusBereich = PresentationConstants.PresentationNamespace + "CaptionDatenübernahmeAusBereich";

		/// <summary>
		/// Caption für Verhalten beim Bestand öffnen
		/// </summary>
		public const string CaptionVerhaltenBeimBestandOeffnen = PresentationConstants.PresentationNamespace + "CaptionVerhaltenBeimBestandÖffnen";

		/// <summary>
		/// Caption für Bereich festlegen
		/// </summary>
		public const string CaptionBereichFestlegen = PresentationConstants.PresentationNamespace + "CaptionBereichFestlegen";

		/// <summary>
		/// Caption für zuletzt geöffneten Bereich
		/// </summary>
		public const string CaptionZuletztGeoeffneterBereich = PresentationConstants.PresentationNamespace + "CaptionZuletztGeoeffneterBereich";

		/// <summary>
		/// Caption für Farbliche Kennzeichnung
		/// </summary>
		public const string CaptionFarblicheKennzeichnung = PresentationConstants.PresentationNamespace + "CaptionFarblicheKennzeichnung";

		/// <summary>
		/// Caption für Farbeinstellungen
		/// </summary>
		public const string CaptionFarbeinstellungen = PresentationConstants.PresentationNamespace + "CaptionFarbeinstellungen";

        /// <summary>
        /// Caption für vorhandene WJ Panel
        /// </summary>
        public const string CaptionVorhandeneWJ = PresentationConstants.PresentationNamespace + "CaptionVorhandeneWJ";

        /// <summary>
        /// Caption für WJ Label
        /// </summary>
        public const string CaptionWJ = PresentationConstants.PresentationNamespace + "CaptionWJ";

        /// <summary>
        /// Caption für "ab" Label
        /// </summary>
        public const string CaptionVonWJ = PresentationConstants.PresentationNamespace + "CaptionVonWJ";

        /// <summary>
        /// Caption für "neue WJ" Section
        /// </summary>
        public const string CaptionGrpChangeSectionWJ = PresentationConstants.PresentationNamespace + "CaptionGrpChangeSectionWJ";

        /// <summary>
        /// Caption für "Änderungen" Section
        /// </summary>
        public const string CaptionGrpChanges = PresentationConstants.PresentationNamespace + "CaptionGrpChanges";
    }
}
