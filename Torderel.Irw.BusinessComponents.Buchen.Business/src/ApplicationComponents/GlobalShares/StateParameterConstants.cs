/*
 * Defines the string keys under which one screen or function places a value in a state parameter
 * container and another reads it back. The class holds only compile-time constants, with no
 * methods or mutable state. A sender and its receiver agree on an entry only by using the same
 * constant. Most keys are the class's fully qualified path plus the constant's own name, which
 * keeps them distinct from keys defined elsewhere. A few keys use another namespace path, and the
 * session region uses short bare words. Because C# inlines const strings, a changed value takes
 * effect only in code compiled against the new one.
 */
using System;

namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
	/// <summary>
	/// This class contains constants for allocation of StateParameters.
	/// </summary>
	internal static class StateParameterConstants
	{
        /// <summary>
        /// Ressource-Id des zu bearbeitenden Pakets.
        /// </summary>
        public const string EditedPackage = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EditedPackage";

		/// <summary>
		///  Definition des Aufrufparameters für Kontenklärung, Gdpdu und KonsoPrueflisteParams.
		/// </summary>
        internal const string KonsoPrueflisteParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KonsoPrueflisteParams";

		/// <summary>
		/// Diese Konstante repräsentiert einen Aufrufparameter.  
		/// </summary>
		internal const string AccountsForKontenUeberleitung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AccountsForKontenUeberleitung";

        /// <summary>
        /// Key bzw. Konstanter Wert für den StateParameter Account
        /// </summary>
        internal const string Account = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Account";

        /// <summary>
        /// Key bzw. Konstanter Wert für den StateParameter Textschlüssel
        /// </summary>
        internal const string Textschluessel = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Textschluessel";

        /// <summary>
        /// Diese Konstante enthält den Wert im StateParameter Container, der angibt, 
        /// ob das Verwalten in der Verwaltenstree des Beraters-Stammdaten stattfindet oder über
        /// den Informationsmanager handelt.
        /// </summary>
        internal const string VerwaltenMode = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.VerwaltenMode";

       /// <summary>
        /// Diese Konstante enthält den Wert im StateParameter Container, der angibt, 
        /// ob der Report beim Readonly verlassen werden soll.
        /// </summary>
        internal const string ExitOnReadonly = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ExitOnReadonly";

        /// <summary>
        /// Der SynchronisationsType nach dem Schließen der Maske in die inviduellen
        /// Stammdatensätze.
        /// </summary>
        internal const string SyncWithSdd = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SyncWithSdd";

        /// <summary>
        /// Der SynchronisationsType nach dem Schließen der Maske in die inviduellen
        /// Stammdatensätze. Erst im Falle der Speicherung.
        /// </summary>
        internal const string SyncImmediatelly = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SyncImmediatelly";

        /// <summary>
        /// Diese Konstante kennzeichnet einen Parameter, welcher gesetzt wird,
        /// wenn der Datensatz der gefundene nächste Datensatz sein soll.
        /// </summary>
        internal const string ForceFindNext = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ForceFindNext";

        /// <summary>
        /// StateParameter-Key für das Weitergeben des Wirtschaftsjahres zwischen verschiedenen Menüs und Funktionen
        /// </summary>
        internal const string WJ = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.WJ";

        /// <summary>
        /// StateName für das Fe
        /// </summary>
        internal const string Fe = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Fe";

        /// <summary>
        /// Diese Konstante enthält die Aufrufnummer für einen divergenten Adressbereich.
        /// </summary>
        internal const string DivAdressNumber = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressNumber";

        /// <summary>
        /// Diese Konstante kennzeichnet einen Parameter, der die Eingabe einer analytischen
        /// Zeile erzwingt, falls analytische Zeilen verwaltet werden können.
        /// </summary>
        internal const string DivAdressNumberIsMandatory = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressNumberIsMandatory";

        /// <summary>
        /// Diese Konstante kennzeichnet einen Parameter, der beim Verlassen der 
        /// Maske angibt, ob eine Kontoauswahl getroffen wurde.
        /// </summary>
        internal const string DivAdressWithSelection = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressWithSelection";

        /// <summary>
        /// Diese Konstante repräsentiert einen Aufrufparameter.  
        /// </summary>
        internal const string KontenParameter = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KontenParameter";

        /// <summary>
        /// Diese Konstante enthält den State-Parameter für die VM-Property FormStatus ("Ansicht" oder "Maske")
        /// </summary>
        internal const string GeschaeftspartnerFilterStatus = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.GeschaeftspartnerFilterStatus";

        /// <summary>
        /// Diese Konstante enthält den Wert im StateParameter Container, für den Aufruf 
        /// des Referenztabellenaufrufes.
        /// </summary>
        internal const string ReferenztabellenAufrufParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReferenztabellenAufrufParams";

        /// <summary>
        /// Diese Konstante definiert den OpenMode der StartForm als modales Fenster.
        /// </summary>
        internal const string StartFormOpenModeModal = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.StartFormOpenModeModal";

       /// <summary>
        /// Diese Konstante kennzeichnet einen Parameter, der die SelectedKonten 
        /// definiert und beim Verlassen die Maske zurückliefert
        /// </summary>
        internal const string SelectedKonto = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SelectedKonto";

        /// <summary>
        /// Diese Konstante kennzeichnet einen Parameter, der die SelectedReports 
        /// definiert und beim Verlassen die Maske zurückliefert
        /// </summary>
        internal const string SelectedReports = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SelectedReports";

		/// <summary>
        /// Diese Konstante definiert den OpenMode Collapsed der Detail-Formulare.
        /// </summary>
        internal const string DetailsOpenModeCollapsed = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DetailsOpenModeCollapsed";

        /// <summary>
        /// Key bzw. Konstanter Wert für den StateParameter AllowAccountNumberChanging
        /// </summary>
        internal const string AllowAccountNumberChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowAccountNumberChanging";

        /// <summary>
        /// Key bzw. Konstanter Wert für den StateParameter für Oposallowfunktionchanging
        /// </summary>
        internal const string AllowOposFunktionChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowOposFunktionChanging";

        /// <summary>
        /// Diese Konstante kennzeichnet den Aufrufer 
        /// (true: Kontenplan §185 Modus, false: regulärer Aufruf).
        /// </summary>
        internal const string CallFromKontenplan = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CallFromKontenplan";

        /// <summary>
        /// Key bzw. Konstanter Wert für den Tab behinnhaltet Informationen über die Sachkonto Oposfunktionliste
        /// und den weitern Verlauf der aktuellen oder gesammelten Buchungsanzeige
        /// </summary>
        internal const string ShowTabSachkontoOposFunktion = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ShowTabSachkontoOposFunktion";

        /// <summary>
        /// Diese Konstante enthält die Anfangswert im StateParameter Container, 
        /// die Initialparameters der Frmbpdetail.
        /// </summary>
        internal const string BPInitialValusParam = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BPInitialValusParam";

		/// <summary>
        /// Diese Konstante definiert, ob die Buttons ändern/speichern/löschen im
        /// Geschäftspartnerdetail enabled oder disabled sind.
        /// </summary>
        internal const string AllowFunktionChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowFunktionChanging";

        /// <summary>
        /// Diese Konstante egibt das "von"-Datum
        /// </summary>
        internal const string DateFrom = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DateFrom";

        /// <summary>
        /// Diese Konstante egibt das "bis"-Datum
        /// </summary>
        internal const string DateTo = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DateTo";

        /// <summary>
        /// Key für die Diplikate Steuerung
        /// infodaten diese Datenformat muss eingehalten werden Beraternummer Monat wirschaftsJahr Duplikatsnummer
        /// </summary>
        internal const string CurrentProgrverb = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CurrentProgrverb";

        /// <summary>
        /// Key für Die Aufrufende Komponente
        /// </summary>
        internal const string CurrentProgrverbCompId = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CurrentProgrverbCompId";

        /// <summary>
        /// Key für den aktuellen Monat
        /// </summary>
        internal const string Month = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Month";

        /// <summary>
        /// Aufrufparameter für Wizard-Action-
        /// </summary>
        internal const string WiproActionParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.WiproActionParams";

        /// <summary>
        /// Key für die aktuelle Periodenauswahl
        /// </summary>
        internal const string Period = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Period";

        /// <summary>
        /// StateParameterKey für die BWA Ausgabeauswahl
        /// </summary>
        internal const string BwaSelectedAuswahl = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BwaSelectedAuswahl";

        /// <summary>
        /// StateParameterKey für die BWA Auswertungauswahl
        /// </summary>
        internal const string BwaSelectedAuswertung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BwaSelectedAuswertung";

        /// <summary>
		/// Der StateParameter Key für die FibuSaldenUebernahme 
		/// </summary>
		internal const string FibuSaldenUebergabeParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.FibuSaldenUebergabeParams";

		/// <summary>
		/// Der StateParameter Key für die Liste der bereichten Konten zur Saldenübergabe.
		/// </summary>
		internal const string FibuSaldenUebergabeList = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.FibuSaldenUebergabeList";

		/// <summary>
		/// Dieser StateParameter-Key transportiert die Zahlungsbedingungsnummer in die Infodaten.
		/// </summary>
		internal const string Zahlungsbedingungsnummer = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Zahlungsbedingungsnummer";

        /// <summary>
        /// StateParameter-Key für ZI-Vorhanden in den Fibu-Buchen-Funktionen
        /// </summary>
        internal const string ZIVorhanden = "Torderel.Irw.BusinessComponents.Fibu.Buchen.ZIVorhanden";

        /// <summary>
        /// StateParameterKey für die Kontonotizausgabe(hier ist von einem einkommenden 
        /// Konto und einem speichernbaren Notiztext...die Rede)
        /// </summary>
        internal const string KontoNotiz = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KontoNotiz";

        /// <summary>
        /// Der StateParameterKey für die Übergabe eines Belegkey-Strings.
        /// </summary>
        internal const string BelegKey = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey";

        /// <summary>
        /// Diese Konstante definiert den OpenMode der Form Die Zuletzt von der Sammelbuchung gesendet wird.
        /// </summary>
        internal const string Ansicht = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Ansicht";

        /// <summary>
        /// StateParameterKey für das Update Flag der mit diesem Key die Kontonotiz und die Buchungszeile eine Erfassung der letzten Vorkommenen Daten
        /// erzwingen kann.Z.B. bei der Geschäftspartner ist in der Buchungsanzeige ein Update erforderlich.
        /// </summary>
        internal const string UpdateFlag = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag";

        /// <summary>
        /// Die Sammelbuchung(Dialog Buchen) wird neu aufgerufen nach dem auswählen einer Belegzeile im
        /// Geschäftspartner --> folgende Inkaszoverarbeitung.
        /// In der Sammelbuchung der Konten Flag soll gesetzt werden
        /// </summary>
        internal const string EnterRechnungsauswahlFlag = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EnterRechnungsauswahlFlag";

        /// <summary>
        /// Der StateParameter Container enthält eine Buchungsart für Neue Stapel,
        /// welche von der Kontenzuweisung aus weitergeben wird.
        /// </summary>
        internal const string StapelBuchungstyp = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.StapelBuchungstyp";

        /// <summary>
        /// Der StateParameter Key für die Transferieung des Erfassungsmodus.
        /// </summary>
        internal const string ErfassungsModus = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ErfassungsModus";

        /// <summary>
        /// This key follows the class's usual pattern: the fully qualified class path, then a
        /// segment equal to the constant's own name. The string value, not the identifier, names
        /// the container entry, so the identifier can be renamed without effect. Changing the
        /// string separates writers and readers that still use the old text. Callers should refer
        /// to this constant rather than retyping the literal, since any difference in spelling
        /// would address a different entry.
        /// </summary>
        internal const string UmfangBuchungszeile = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UmfangBuchungszeile";

        /// <summary>
        /// This key differs from the one above only in its last segment. Every key in this class
        /// must keep a distinct string. If two constants had the same value, they would address one
        /// container entry, and a value stored under one would overwrite or be read as the other.
        /// When adding a key beside these, give it a new final segment, as this one does.
        /// </summary>
        internal const string OpRaffung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpRaffung";

        /// <summary>
        /// Der StateParameter-Key für den Aufruf der Oposlisten im Kontoblatt mit dem vorausgewählten Postenumfang
        /// </summary>
        internal const string OpPostenumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpPostenumfang";

        /// <summary>
        /// Der StateParameter-Key für den Aufruf der Oposlisten im Kontoblatt mit dem vorausgewählten Kontenumfang
        /// </summary>
        internal const string OpKontenumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpKontenumfang";

        /// <summary>
        /// Der StateParameter-Key für den Aufruf der Oposlisten im Kontoblatt mit dem vorausgewählten Geschäftspartnerumfang
        /// </summary>
        internal const string OpGeschPartnerumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpGeschPartnerumfang";

		/// <summary>
		/// Der StateParameter-Key wird an die Drei-Monatsmodalmaske zum Einstellen der Einzel-Arbeitsplatzfunktionen übergeben.<br/>
		/// Der StateParameter enthält gesetzte Sammelkennzeichen, die die EInstellungen, welche über den Änderungsdienst in den
		/// Arbeitstabellen "TMH_ (?), K098 und K099 vorgenommen wurden überschrieben.
		/// </summary>
		internal const string AxRestrictedWorkmode = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AxRestrictedWorkmode";

        /// <summary>
        /// StateParameter-Key für die KUT Reporting Ansichten
        /// </summary>
        internal const string KutReportingLeftView = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutReportingLeftView";

        /// <summary>
        /// StateParameter-Key für die KUT Reporting Ansichten
        /// </summary>
        internal const string KutReportingRightView = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutReportingRightView";

        /// <summary>
        /// StateParameter-Key für die KUT Reporting Ansichten
        /// </summary>
        internal const string ReportingTyp = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingTyp";

        /// <summary>
        /// StateParameter-Key für die KUT Reporting Ansichten
        /// </summary>
        internal const string ReportingSkl = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingSkl";

        /// <summary>
        /// StateParameter-Key für die KUT Reporting Ansichten
        /// </summary>
        internal const string RemoveKut = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.RemoveKut";

        /// <summary>
        /// Key für die Buchungsart, die im UT Stapelreporting übergeben wird
        /// </summary>
        internal const string KutArt = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutArt";

        /// <summary>
        /// Key für die Kut-Id im UT-Stapelreporting
        /// </summary>
        internal const string ReportingKutId = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingKutId";

        /// <summary>
        /// Der StateParameter Inhaltet die Bebuchten Konten, mit denen im UT Stapelreporting initiales KUT-Reporting vorausgewählt wird
        /// </summary>
        internal const string ReportingBebuchteKonten = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingBebuchteKonten";

        /// <summary>
        /// Enthaelt den Pfad zu einer Import-Beschreibungsdatei.
        /// </summary>
        internal const string DescriptionFile = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DescriptionFile";

        #region globale Session-Konstanten

        /// <summary>
        /// ZMSD
        /// </summary>
        internal const string Zmsd = "ZMSD";

        /// <summary>
        /// BERATNR
        /// </summary>
        internal const string Berater = "Berater";

        /// <summary>
        /// MANDANT
        /// </summary>
        internal const string Mandant = "Mandant";

        /// <summary>
        /// WJBEGIN
        /// </summary>
        internal const string WJBegin = "WJBegin";

        /// <summary>
        /// DATAPATH
        /// </summary>
        internal const string DataPath = "DataPath";

        /// <summary>
        /// POSTACTION
        /// </summary>
        internal const string PostAction = "PostAction";

        /// <summary>
        /// AURUFIDJUE
        /// </summary>
        internal const string AurufIdJue = "AurufIdJue";

        /// <summary>
        /// Die Jahresübernahme hat Funktionen gestartet.
        /// </summary>
        /// <remarks>
        /// Wird für das Logging der Jahresübernahme-Detailaufrufe benötigt.
        /// </remarks>
        internal const string JueLogCalledFromJue = "JueLogCalledFromJue";

        #endregion

        /// <summary>
        /// Schlüssel für den Aktions-Schlüssel im Zuge der Reaktivierung von Gruppenaktionen (von kommunal kommend).
        /// </summary>
        internal const string ActionKey = "ActionKey";

        /// <summary>
        /// Diese Konstante enthält den Wert im StateParameter Container, der angibt, 
        /// ob eine neue ZOT angelegt werden soll.
        /// </summary>
        internal const string NewZOT = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewZOT";

        /// <summary>
        /// StateParameter-Key für NewSSFP.
        /// </summary>
        internal const string NewSSFP = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewSSFP";

        /// <summary>
        /// Der StateParameter <see cref="CreatePackageSuggestions">CreatePackageSuggestions</see> wird in der
        /// Serienformularmaske zum Anlegen und Öffnen von Vorschlagstagen und von Paketen benötigt.
        /// </summary>
        internal const string CreatePackageSuggestions = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CreatePackageSuggestions";

        /// <summary>
        /// Wird benötigt in den Blöcken ND für NaturalKonten And Bestandskonten.
        /// </summary>
        internal const string Herkunft = "Herkunft";
	}
}
