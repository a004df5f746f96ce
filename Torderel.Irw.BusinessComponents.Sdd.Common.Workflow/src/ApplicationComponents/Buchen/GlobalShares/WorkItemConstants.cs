/*
 * Holds the fully qualified identifiers of booking work items as internal string constants, so
 * code in this assembly names them in one place instead of repeating literals. Each value is a
 * namespace path plus a class name, the same shape as the identifier in the WorkItem attribute on
 * ZessionWorkItem. Each field is named after the last segment of its value. Most values lie under
 * BusinessComponents.Buchen, split into Erfassung, DigiBeleg, Soforterfassung, Vorschlag,
 * Lerndatei, Kontoumsatz and Common. A few lie under Fibu.Buchen, Kost.Workflow or
 * ApplicationComponents.Buchen, or directly under Buchen.
 */
namespace Torderel.Irw.ApplicationComponents.Buchen.GlobalShares
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and being internal, its constants are
    /// reachable only from this assembly; const values are inlined into each use, so callers work
    /// with the literal string itself.
    /// </summary>
    internal static class WorkItemConstants
    {
        internal const string FinreExtWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.FinreExtWorkItem";
        internal const string WaehrungsdiffWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WaehrungsdiffWorkItem";
        internal const string WkbErzeugenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WkbErzeugenWorkItem";
        internal const string RuecklastschriftWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.RuecklastschriftWorkItem";
        internal const string OposBuchenManagerWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.OposBuchenManagerWorkItem";
        /// <summary>
        /// The fields are not grouped by namespace segment; DigiBeleg entries sit among Erfassung
        /// ones, and the order of fields carries no meaning.
        /// </summary>
        internal const string AdobeReaderLoaderWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.AdobeReaderLoaderWorkItem";
        internal const string BabuConnectorWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.BabuConnectorWorkItem";
        internal const string ZabilEditWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZabilEditWorkItem";
        internal const string NabuBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.NabuBuchungszeileWorkItem";
        internal const string RechnungAusstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.RechnungAusstiegWorkItem";
        /// <summary>
        /// The three Soforterfassung entries share the Buchen.Soforterfassung path and differ only
        /// in the class name.
        /// </summary>
        internal const string SoforterfassungEstWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungEstWorkItem";
        internal const string SoforterfassungKreditWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungKreditWorkItem";
        internal const string SoforterfassungVStVWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungVStVWorkItem";
        internal const string BankEinstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BankEinstiegWorkItem";
        internal const string BankAusstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BankAusstiegWorkItem";
        internal const string BuchungszeileKonfigWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchungszeileKonfigWorkItem";
        internal const string BilanzPostenAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BilanzPostenAnzeigeWorkItem";
        /// <summary>
        /// This entry and KontoumsatzWorkItem further down both lie under Buchen.Kontoumsatz.
        /// </summary>
        internal const string KontoumsatzEinstellungenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem";
        internal const string BereichsweiseAendernWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BereichsweiseAendernWorkItem";
        internal const string ZahlungsauftragWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.ZahlungsauftragWorkItem";
        internal const string BelegGruppenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BelegGruppenWorkItem";
        internal const string ZusatzinformationWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationWorkItem";
        internal const string LernEintragWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.LernEintragWorkItem";
        internal const string BuchenPropertiesWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenPropertiesWorkItem";
        internal const string BuchungsvorschlagVorschauWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsvorschlagVorschauWorkItem";
        internal const string InfoZeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InfoZeileWorkItem";
        internal const string DigitaleBelegAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.DigitaleBelegAnzeigeWorkItem";
        internal const string BelegUebersichtWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.BelegUebersichtWorkItem";
        internal const string BuchungsvorschlagWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsvorschlagWorkItem";
        internal const string LerndateiWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.LerndateiWorkItem";
        internal const string ZahlungsbuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZahlungsbuchenWorkItem";
        /// <summary>
        /// Aufteilen, Skontopruefung and Check are the entries under the Buchen.Common segment.
        /// </summary>
        internal const string AufteilenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.AufteilenWorkItem";
        internal const string BuchungsdetailsElektronischerBelegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsdetailsElektronischerBelegWorkItem";
        internal const string VorschlagsbuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.VorschlagsbuchenWorkItem";
        internal const string SkontopruefungWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.SkontopruefungWorkItem";
        internal const string BuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem";
        internal const string FibuBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.FibuBuchungszeileWorkItem";
        /// <summary>
        /// The field name keeps the casing of its value, WKB here and AHK below, while
        /// WkbErzeugenWorkItem above uses Wkb, so names must be copied exactly as written.
        /// </summary>
        internal const string WKBBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WKBBuchungszeileWorkItem";
        internal const string AHKBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.AHKBuchungszeileWorkItem";
        internal const string CheckWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.CheckWorkItem";
        /// <summary>
        /// Unlike the other entries, this value lies under ApplicationComponents.Buchen, the same
        /// root as this class's own namespace.
        /// </summary>
        internal const string BuchenEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Buchen.BuchenEntryPointWorkItem";
        internal const string KontoumsatzWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzWorkItem";
        /// <summary>
        /// These three entries lie under Fibu.Buchen rather than under the Buchen business
        /// component.
        /// </summary>
        internal const string WkbVerarbeitenWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbVerarbeitenWorkItem";
        internal const string StapErfVerarbeitenWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.StapErfVerarbeitenWorkItem";
        internal const string GenerateGUStapelWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.GenerateGUStapelWorkItem";
        /// <summary>
        /// Placed directly under Buchen with no further segment, like BuchenPnWorkItem.
        /// </summary>
        internal const string KassenminuspruefungWorkItem = "Torderel.Irw.BusinessComponents.Buchen.KassenminuspruefungWorkItem";
        /// <summary>
        /// The only entry under Buchen.Kost.Workflow.
        /// </summary>
        internal const string BuchenKostManagerWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kost.Workflow.BuchenKostManagerWorkItem";
        /// <summary>
        /// A new identifier added here should keep the rule that the field name equals the last
        /// segment of its value.
        /// </summary>
        internal const string BuchenPnWorkItem = "Torderel.Irw.BusinessComponents.Buchen.BuchenPnWorkItem";
    }
}
