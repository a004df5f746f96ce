/*
 * Holds the fixed key strings that name the work units of the booking component: dialogs, booking
 * lines, imports, proposal handling and processing steps. Every key is an internal const string,
 * and the class mixes the String and string spellings, which are the same type. Most values follow
 * Torderel.Irw.BusinessComponents.Buchen, then an area segment such as Erfassung, Vorschlag,
 * DigiBeleg, Lerndatei, Common, Soforterfassung or Kontoumsatz, then the constant's own name. A
 * few keys sit under Fibu.Buchen, directly under Buchen, or under ApplicationComponents instead. A
 * new key should follow the pattern of its area.
 */
using System;
namespace Torderel.Irw.ApplicationComponents.Buchen.GlobalShares
{
    /// <summary>
    /// All WorkItemConstants that are used in this comp
    /// </summary>
    internal static class WorkItemConstants
    {
        /// <summary>
        /// Key in the Erfassung area; its last segment repeats the constant name unchanged.
        /// </summary>
        internal const String FinreExtWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.FinreExtWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name WaehrungsdiffWorkItem.
        /// </summary>
        internal const String WaehrungsdiffWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WaehrungsdiffWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name WkbErzeugenWorkItem.
        /// </summary>
        internal const String WkbErzeugenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WkbErzeugenWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name RuecklastschriftWorkItem.
        /// </summary>
        internal const String RuecklastschriftWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.RuecklastschriftWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name OposBuchenManagerWorkItem.
        /// </summary>
        internal const String OposBuchenManagerWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.OposBuchenManagerWorkItem";

        /// <summary>
        /// WorkItem für den technischen Start des AdobeReaders
        /// </summary>
        internal const string AdobeReaderLoaderWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.AdobeReaderLoaderWorkItem";

        /// <summary>
        /// WorkItem für den Zugriff auf BabuConnector
        /// </summary>
        internal const string BabuConnectorWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.BabuConnectorWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name ZabilEditWorkItem.
        /// </summary>
        internal const String ZabilEditWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZabilEditWorkItem";

        /// <summary>
        /// Erfassung-area key; one of several keys here whose names end in BuchungszeileWorkItem.
        /// </summary>
        internal const String NabuBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.NabuBuchungszeileWorkItem";

        /// <summary>
        /// Erfassung-area key; the Ausstieg counterpart named alongside the Bank entry and exit
        /// keys below.
        /// </summary>
        internal const String RechnungAusstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.RechnungAusstiegWorkItem";

        /// <summary>
        /// SoforterfassungEstWorkItem - Das WorkItem für die Soforterfassung Est - Buchungszeile
        /// </summary>
        internal const String SoforterfassungEstWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungEstWorkItem";

        /// <summary>
        /// SoforterfassungKreditWorkItem - Das WorkItem für die Soforterfassung Kredit - Buchungszeile
        /// </summary>
        internal const String SoforterfassungKreditWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungKreditWorkItem";

        /// <summary>
        /// SoforterfassungVStVWorkItem - Das WorkItem für die Soforterfassung VSt Voranmeldung - Buchungszeile
        /// </summary>
        internal const String SoforterfassungVStVWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.SoforterfassungVStVWorkItem";

        /// <summary>
        /// Erfassung-area key paired by name with BankAusstiegWorkItem on the next constant.
        /// </summary>
        internal const String BankEinstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BankEinstiegWorkItem";

        /// <summary>
        /// Exit counterpart of BankEinstiegWorkItem; the two values differ only in Einstieg and
        /// Ausstieg.
        /// </summary>
        internal const String BankAusstiegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BankAusstiegWorkItem";

        /// <summary>
        /// WorkItem für Buchungszeilen-Konfiguration
        /// </summary>
        internal const string BuchungszeileKonfigWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchungszeileKonfigWorkItem";

        /// <summary>
        /// WorkItem für BilanzPostenAnzeige
        /// </summary>
        internal const String BilanzPostenAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BilanzPostenAnzeigeWorkItem";

        /// <summary>
        /// Kontoumsatz-area key; it shares that segment with KontoumsatzWorkItem further down.
        /// </summary>
        internal const string KontoumsatzEinstellungenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem";

        /// <summary>
        /// WorkItem für BereichsweiseAendern
        /// </summary>
        internal const string BereichsweiseAendernWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BereichsweiseAendernWorkItem";

        /// <summary>
        /// Vorschlag-area key, unlike the payment-order import actions, which sit under Erfassung.
        /// </summary>
        internal const String ZahlungsauftragWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.ZahlungsauftragWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name BelegGruppenWorkItem.
        /// </summary>
        internal const String BelegGruppenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BelegGruppenWorkItem";

        /// <summary>
        /// Achtung - Gibt es nicht nur einmal pro action!
        /// </summary>
        internal const String ZusatzinformationWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationWorkItem";

        /// <summary>
        /// Achtung - Gibt es nicht nur einmal pro action!
        /// </summary>
        internal const String LernEintragWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.LernEintragWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name BuchenPropertiesWorkItem.
        /// </summary>
        internal const String BuchenPropertiesWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenPropertiesWorkItem";

        /// <summary>
        /// Achtung - Gibt es nicht nur einmal pro action!
        /// </summary>
        internal const String BuchungsvorschlagVorschauWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsvorschlagVorschauWorkItem";

        /// <summary>
        /// Erfassung-area key; the value ends in the constant name InfoZeileWorkItem.
        /// </summary>
        internal const String InfoZeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InfoZeileWorkItem";

        /// <summary>
        /// Achtung - Gibt es nicht nur einmal pro action!
        /// </summary>
        internal const String DigitaleBelegAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.DigitaleBelegAnzeigeWorkItem";

        /// <summary>
        /// WorkItem für Anzeigen der Beleguebersicht
        /// </summary>
        internal const string BelegUebersichtWorkItem = "Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.BelegUebersichtWorkItem";

        /// <summary>
        /// Vorschlag-area key, next to BuchungsvorschlagVorschauWorkItem and
        /// VorschlagsbuchenWorkItem in the same segment.
        /// </summary>
        internal const string BuchungsvorschlagWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsvorschlagWorkItem";

        /// <summary>
        /// Admin-Parameter Lerndatei sichern
        /// </summary>
        internal const String LerndateiWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.LerndateiWorkItem";

        /// <summary>
        /// Dialog "Zahlungen buchen" verwalten
        /// </summary>
        internal const String ZahlungsbuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZahlungsbuchenWorkItem";

        /// <summary>
        /// Dialog "Aufteilen" verwalten
        /// </summary>
        internal const string AufteilenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.AufteilenWorkItem";

        /// <summary>
        /// Dialog "Buchungsdetails elektronische Belege" anzeigen
        /// </summary>
        internal const String BuchungsdetailsElektronischerBelegWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.BuchungsdetailsElektronischerBelegWorkItem";

        /// <summary>
        /// Dialog "Vorschläge buchen" anzeigen
        /// </summary>
        internal const String VorschlagsbuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.VorschlagsbuchenWorkItem";

        /// <summary>
        /// Dialog "Skontopruefung" verwalten
        /// </summary>
        internal const String SkontopruefungWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.SkontopruefungWorkItem";

        /// <summary>
        /// WorkItem für den Start des Buchungsdialoges
        /// </summary>
        internal const String BuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem";

        /// <summary>
        /// First of three Erfassung booking-line keys, here for Fibu; the next two cover WKB and
        /// AHK.
        /// </summary>
        internal const string FibuBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.FibuBuchungszeileWorkItem";

        /// <summary>
        /// WKB booking-line key; it differs from the Fibu key only in the leading name part.
        /// </summary>
        internal const string WKBBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WKBBuchungszeileWorkItem";

        /// <summary>
        /// AHK booking-line key and the last of the three booking-line keys in this group.
        /// </summary>
        internal const string AHKBuchungszeileWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.AHKBuchungszeileWorkItem";

        /// <summary>
        /// Common-area key, sharing that segment with AufteilenWorkItem and SkontopruefungWorkItem.
        /// </summary>
        internal const String CheckWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.CheckWorkItem";

        /// <summary>
        /// The only key under ApplicationComponents, the namespace this class itself is declared
        /// in.
        /// </summary>
        internal const String BuchenEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Buchen.BuchenEntryPointWorkItem";

        /// <summary>
        /// WorkItem für das Starten des KontoUmsatz-Importes 
        /// </summary>
        internal const String KontoumsatzWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzWorkItem";

        /// <summary>
        /// Placed under Fibu.Buchen, not Buchen, as are StapErfVerarbeiten and GenerateGUStapel.
        /// </summary>
        internal const string WkbVerarbeitenWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.WkbVerarbeitenWorkItem";

        /// <summary>
        /// Fibu.Buchen key next to WkbVerarbeitenWorkItem; the two differ only in the leading name
        /// part.
        /// </summary>
        internal const string StapErfVerarbeitenWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.StapErfVerarbeitenWorkItem";

        /// <summary>
        /// WorkItem für die Erzeugung von GUStapeln ausgehend von WKB-Vorgängen im Assistenten.
        /// </summary>
        internal const string GenerateGUStapelWorkItem = "Torderel.Irw.BusinessComponents.Fibu.Buchen.GenerateGUStapelWorkItem";

        /// <summary>
        /// Sits directly under Buchen with no area segment, like BuchenPnWorkItem below.
        /// </summary>
        internal const String KassenminuspruefungWorkItem = "Torderel.Irw.BusinessComponents.Buchen.KassenminuspruefungWorkItem";

        /// <summary>
        /// BuchenKostManagerWorkItem
        /// </summary>
        internal const string BuchenKostManagerWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Kost.Workflow.BuchenKostManagerWorkItem";

        /// <summary>
        /// WorkItem for BuchenPnWorkItem
        /// </summary>
        internal const String BuchenPnWorkItem = "Torderel.Irw.BusinessComponents.Buchen.BuchenPnWorkItem";
    }
}
