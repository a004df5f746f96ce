/*
 * Defines the keys under which values are handed to and between screens as state parameters; the
 * class is only a set of compile-time strings with no logic. A caller stores a value under one key
 * and the receiving screen reads it back under the same key, so both sides must reference the same
 * field. The type of the stored value is agreed between those two sides, not fixed here. Most keys
 * are this class's full path plus the field name, which keeps them distinct by construction. The
 * ParameterIDs region at the end instead uses short bare words.
 */
namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
    /// <summary>
    /// Static, so keys are reached as StateParameterConstants.Name without an instance. Fields
    /// declared public are still visible only within the assembly, because the class itself is
    /// internal.
    /// </summary>
    internal static class StateParameterConstants
    {
        #region Konsolidierung
        /// <summary>
        /// This is the only public field here. Its value follows the same class-path-plus-name
        /// scheme, so it cannot collide with KonsoPrueflisteParams beside it.
        /// </summary>
        public const string EditedPackage = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EditedPackage";
        internal const string KonsoPrueflisteParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KonsoPrueflisteParams";
        #endregion

        /// <summary>
        /// Account and AccountsForKontenUeberleitung differ in their last segment. A value stored
        /// under one key is not found under the other, so sender and receiver must use the same
        /// field.
        /// </summary>
        internal const string AccountsForKontenUeberleitung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AccountsForKontenUeberleitung";
        internal const string Account = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Account";
        internal const string Textschluessel = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Textschluessel";

        /// <summary>
        /// VerwaltenMode through ForceFindNext read like switches, but a key fixes no type. The
        /// sender and the receiver must agree on what is stored, and an absent entry is whatever
        /// the reading code treats it as.
        /// </summary>
        internal const string VerwaltenMode = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.VerwaltenMode";
        internal const string ExitOnReadonly = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ExitOnReadonly";
        internal const string SyncWithSdd = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SyncWithSdd";
        internal const string SyncImmediatelly = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SyncImmediatelly";
        internal const string ForceFindNext = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ForceFindNext";

        /// <summary>
        /// WJ and Fe are used as they stand. Their values end in the same short segment as the
        /// field, so the field name is the only distinguishing part of each key.
        /// </summary>
        internal const string WJ = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.WJ";
        internal const string Fe = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Fe";

        /// <summary>
        /// The three DivAdress keys share leading text but are separate entries. Storing
        /// DivAdressNumber sets nothing for DivAdressNumberIsMandatory or DivAdressWithSelection;
        /// each must be stored on its own.
        /// </summary>
        internal const string DivAdressNumber = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressNumber";
        internal const string DivAdressNumberIsMandatory = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressNumberIsMandatory";
        internal const string DivAdressWithSelection = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DivAdressWithSelection";

        internal const string KontenParameter = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KontenParameter";
        internal const string GeschaeftspartnerFilterStatus = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.GeschaeftspartnerFilterStatus";
        internal const string ReferenztabellenAufrufParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReferenztabellenAufrufParams";

        /// <summary>
        /// StartFormOpenModeModal, SelectedKonto and SelectedReports are independent keys. A
        /// receiving screen finds only those that the opening code actually stored.
        /// </summary>
        internal const string StartFormOpenModeModal = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.StartFormOpenModeModal";
        internal const string SelectedKonto = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SelectedKonto";
        internal const string SelectedReports = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.SelectedReports";

        internal const string DetailsOpenModeCollapsed = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DetailsOpenModeCollapsed";

        /// <summary>
        /// AllowAccountNumberChanging, AllowOposFunktionChanging and AllowFunktionChanging below
        /// are three distinct keys. The shorter AllowFunktionChanging is not a common switch for
        /// the other two; each is read under its own text.
        /// </summary>
        internal const string AllowAccountNumberChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowAccountNumberChanging";

        internal const string AllowOposFunktionChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowOposFunktionChanging";

        internal const string CallFromKontenplan = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CallFromKontenplan";
        internal const string ShowTabSachkontoOposFunktion = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ShowTabSachkontoOposFunktion";

        /// <summary>
        /// The field and its value both read BPInitialValusParam. Referencing the field rather than
        /// retyping the text keeps the writer and the reader on the identical key.
        /// </summary>
        internal const string BPInitialValusParam = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BPInitialValusParam";

        internal const string AllowFunktionChanging = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AllowFunktionChanging";

        /// <summary>
        /// DateFrom and DateTo travel as two separate entries, so a range is only complete when
        /// both are stored. Code that stores just one leaves the reader with no entry under the
        /// other key.
        /// </summary>
        internal const string DateFrom = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DateFrom";
        internal const string DateTo = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DateTo";

        /// <summary>
        /// CurrentProgrverb and CurrentProgrverbCompId are separate keys. Passing the first does
        /// not carry the second along with it.
        /// </summary>
        internal const string CurrentProgrverb = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CurrentProgrverb";
        internal const string CurrentProgrverbCompId = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CurrentProgrverbCompId";

        /// <summary>
        /// ReportingAusw aufruf aus einem Wipro-Begleitsystem mit entsprechenden vorbelegungen wie Zielmonat
        /// </summary>
        internal const string Month = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Month";

        /// <summary>
        /// ReportingAusw aufruf aus einem Wipro-Begleitsystem mit entsprechenden vorbelegungen wie Zielmonat
        /// </summary>
        internal const string WiproActionParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.WiproActionParams";

        /// <summary>
        /// Period, BwaSelectedAuswahl and BwaSelectedAuswertung return to the class-path scheme
        /// after the Month and WiproActionParams keys above, so they cannot collide with any
        /// bare-word key below.
        /// </summary>
        internal const string Period = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Period";
        internal const string BwaSelectedAuswahl = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BwaSelectedAuswahl";
        internal const string BwaSelectedAuswertung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BwaSelectedAuswertung";

        /// <summary>
        /// Parameter für Einlesen der Fibu-Salden.
        /// </summary>
        internal const string FibuSaldenUebergabeParams = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.FibuSaldenUebergabeParams";

        /// <summary>
        /// Externe Liste mit Geschäftspartnernummern für die Erstellung der OPOS-Salden-Übergabe
        /// </summary>
        internal const string FibuSaldenUebergabeList = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.FibuSaldenUebergabeList";

        ///<summary>
        /// Vergabe einer Zahlungskondition in der Erfassung
        /// </summary>
        internal const string Zahlungsbedingungsnummer = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Zahlungsbedingungsnummer";

        /// <summary>
        /// Anzeigen des Noti-Blocks in der Erfassung
        /// </summary>
        internal const string ZIVorhanden = "Torderel.Irw.BusinessComponents.Fibu.Buchen.ZIVorhanden";

        /// <summary>
        /// Parameter für Übergabe der Bemerkung aus dem Stammdatenbrowsing in den Kontenstapel
        /// </summary>
        internal const string KontoNotiz = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KontoNotiz";

        /// <summary>
        /// Parameter für Übergabe des erzeugten Beleg-Schlüssel in der Erfassung
        /// </summary>
        internal const string BelegKey = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey";

        /// <summary>
        /// Parameter für Ansichtsauswahl
        /// </summary>
        internal const string Ansicht = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Ansicht";

        /// <summary>
        /// Parameter für Updatefähigkeit
        /// </summary>
        internal const string UpdateFlag = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag";

        /// <summary>
        /// Parameter für EnterModus "Rechnung" in der Erfassung
        /// </summary>
        internal const string EnterRechnungsauswahlFlag = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EnterRechnungsauswahlFlag";

        /// <summary>
        /// Parameter für den Buchungstyp im Stammdatenstapel
        /// </summary>
        internal const string StapelBuchungstyp = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.StapelBuchungstyp";

        /// <summary>
        /// Erfassungsmodus (einfach/erweitert/individuell a la MP1)
        /// </summary>
        internal const string ErfassungsModus = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ErfassungsModus";

        /// <summary>
        /// Umfang Buchungszeile (Kurz/Voll)
        /// </summary>
        internal const string UmfangBuchungszeile = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UmfangBuchungszeile";

        /// <summary>
        /// Offene-Posten Verarbeitung (Unverdichtet/Verdichtet).
        /// </summary>
        internal const string OpRaffung = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpRaffung";

        /// <summary>
        /// Umfang der Anzeige der OP-Posten (Alle/Nur offene).
        /// </summary>
        internal const string OpPostenumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpPostenumfang";

        /// <summary>
        /// Sachkontenzuordnung im Umfang der Anzeige der Open Item Verarbeitung (Alle/nur bebuchte).
        /// </summary>
        internal const string OpKontenumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpKontenumfang";

        /// <summary>
        /// Geschäftspartnerzuordnung im Umfang der Anzeige der Open Item Verarbeitung (Alle/nur bebuchte).
        /// </summary>
        internal const string OpGeschPartnerumfang = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.OpGeschPartnerumfang";

        /// <summary>
        /// Orientierungshilfen-Anzeige
        /// </summary>
        internal const string AxRestrictedWorkmode = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AxRestrictedWorkmode";

        /// <summary>
        /// Auswahl der linken View für das Controllingreport
        /// </summary>
        internal const string KutReportingLeftView = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutReportingLeftView";

        /// <summary>
        /// Auswahl der rechten View für das Controllingreport
        /// </summary>
        internal const string KutReportingRightView = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutReportingRightView";

        /// <summary>
        /// Auswahl des Reportingtyps für die UnternehmensKennzahlen
        /// </summary>
        internal const string ReportingTyp = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingTyp";

        /// <summary>
        /// Auswahl der Reportingschicht für die UnternehmensKennzahlen
        /// </summary>
        internal const string ReportingSkl = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingSkl";

        /// <summary>
        /// Anzeige im Reporting auf ausgewählte Umsatzrelevante Konten begrenzen
        /// </summary>
        internal const string RemoveKut = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.RemoveKut";
        
        /// <summary>
        /// Reporting Tastenkombination STRG-H -> Zeige Controllingreport
        /// </summary>
        internal const string KutArt = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.KutArt";

        /// <summary>
        /// Reporting im Rechten View ausgewählte Planung
        /// </summary>
        internal const string ReportingKutId = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingKutId";

        /// <summary>
        /// Beim starten des Reportings in den Alloc-Konto-Standardeinstellungen gemerkte ausgewählte Konten
        /// </summary>
        internal const string ReportingBebuchteKonten = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.ReportingBebuchteKonten";

        /// <summary>
        /// Abbildungsdatei zur Aufgabe, wenn Callfrom mit Aufgabenliste
        /// </summary>
        internal const string DescriptionFile = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.DescriptionFile";

        #region ParameterIDs von Anwendungen
        // ZMSD
        internal const string Zmsd = "ZMSD";
        /// <summary>
        /// From here on the values are plain words rather than class paths. Berater and Mandant
        /// have exactly the same text as ParameterConstants.Consultant and
        /// ParameterConstants.Client in the Sdd GlobalShares namespace, so a lookup by string
        /// treats them as the same key.
        /// </summary>
        internal const string Berater = "Berater";
        internal const string Mandant = "Mandant";
        /// <summary>
        /// WJBegin and DataPath do not match the Sdd ParameterConstants values
        /// BeginnWirtschaftsjahr and Datenpfad. Code that moves a value between the two sets must
        /// map the names explicitly.
        /// </summary>
        internal const string WJBegin = "WJBegin";
        internal const string DataPath = "DataPath";
        /// <summary>
        /// A bare word such as PostAction is unique only as long as no other constant uses the same
        /// text. Another key with the value PostAction would address the same entry.
        /// </summary>
        internal const string PostAction = "PostAction";

        //JUE
        internal const string AurufIdJue = "AurufIdJue";
        /// <summary>
        /// Like AurufIdJue above, this key's value is simply its own field name.
        /// </summary>
        internal const string JueLogCalledFromJue = "JueLogCalledFromJue";

        // JTL
        internal const string ActionKey = "ActionKey";

        // Sdd
        internal const string NewZOT = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewZOT";
        /// <summary>
        /// NewZOT and NewSSFP, like ZIVorhanden earlier, carry a BusinessComponents path rather
        /// than this class's path. Every value here is a literal, so moving or renaming this class
        /// changes none of them.
        /// </summary>
        internal const string NewSSFP = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewSSFP";

        /// <summary>
        /// Sperre PMs aus Migrationsassi
        /// </summary>
        internal const string CreatePackageSuggestions = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.CreatePackageSuggestions";

        #region PM
        // PM (Pers. Mediener) rufen IRW-System RE
        internal const string Herkunft = "Herkunft";
        #endregion
        #endregion
    }
}
