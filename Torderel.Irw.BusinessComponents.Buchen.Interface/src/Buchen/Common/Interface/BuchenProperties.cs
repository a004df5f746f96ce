/*
 * Keeps the posting settings in one string-keyed table behind typed properties and fills it with
 * defaults that shift with three client flags: agriculture, Austrian law and municipal use. Every
 * property reads through GetPropertyValue and writes through SetPropertyValue, which both use the
 * same key in m_properties. A real change marks the object dirty and sets ChangedProperty, which
 * raises BM_PropertyChanged. SetPropertyInactive and SetPropertyActive let several callers, each
 * under its own key, lay a temporary value over an entry without touching its stored value. The
 * client flags must be set before InitProperties runs, and both constructors keep that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torderel.Framework.SettingsModel;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Props;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{

    /// <summary>
    /// Steuerung des Bildschirmaufbaus:
    /// BERATER_MANDANT, CTRL_VZ_Personenkonten, JAHRESABSCHLUSS, SAMMLER_AuswahlBuchen, Sammler_RE_Faelligkeit,
    /// BUCHEN_Bankabbuchung, BUCHEN_Kasse, FIBU_STAPELVORSCHLAG, 
    /// Import_ASCII, Datensicherung, PASSWORT_Benutzereinstellungen, 
    /// AuswertungsKonvertierung, Archiv_Anlegen, Datenverschiebung
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly]
    [XmlRoot("BuchenProperties")]
    public class BuchenProperties : ICloneable, ISettings
    {

        #region Felder
        /// <summary>
        /// Flag, welches, falls gesetzt, anstelle des Flags isLuf montiert wird
        /// -> Bei falschem Neu-Erzeugen und ManuellenSpeichern wird dieser verhindert
        /// </summary>
        [XmlIgnore]
        public static bool? ctorInit_isLuf = null;

        /// <summary>
        /// Flag, welches, falls gesetzt, anstelle des Flags isOesterreich montiert wird
        /// -> Bei falschem Neu-Erzeugen und ManuellenSpeichern wird dieser verhindert
        /// </summary>
        [XmlIgnore]
        public static bool? ctorInit_isOesterreich = null;

        /// <summary>
        ///  Flag, welches, falls gesetzt, anstelle des Flags isKommunal montiert wird
        /// </summary>
        [XmlIgnore]
        public static bool? ctorInit_isKommunal = null;

        /// <summary>
        /// Client flags fixed at construction. InitProperties reads them to choose the country,
        /// agriculture and municipal defaults, and nothing else in the class changes them
        /// afterwards.
        /// </summary>
        private bool isMandantLuf;
        private bool isKommunal;
        private bool isOesterreich;

        /// <summary>
        /// Backing delegate for BM_PropertyChanged. The add and remove accessors swap it
        /// atomically, and the ChangedProperty setter invokes it with EventArgs.Empty.
        /// </summary>
        private EventHandler propertyChangedHandler;

        /// <summary>
        /// Central settings store, one PropertyEntry per key. Each entry holds the stored value,
        /// the inactive override, the active flag and the keys of the callers that deactivated it.
        /// Keys are plain strings and must match exactly between InitProperties and the accessors;
        /// a key that is missing makes GetPropertyValue return null.
        /// </summary>
        private Dictionary<string, PropertyEntry> m_properties = new Dictionary<string, PropertyEntry>();

        /// <summary>
        /// Letztes veraendertes Property
        /// </summary>
        private string m_lastSetField = "";

        /// <summary>
        /// Backing field of IsDirty. Only SetPropertyValue sets it true, and only when an active
        /// entry really changes; the constructors clear it after the defaults are loaded.
        /// </summary>
        private bool isdirty;

        #endregion

        #region Konstruktor
        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public BuchenProperties()
        {
            // Each static override counts only when it has a value; a null override leaves the
            // flag false. Example: with ctorInit_isLuf set to true, isMandantLuf becomes true, so
            // InitProperties turns the Stueck and Gewicht fields on by default.
            if (ctorInit_isLuf.HasValue)
                this.isMandantLuf = ctorInit_isLuf.GetValueOrDefault() && ctorInit_isLuf.HasValue;
            if (ctorInit_isOesterreich.HasValue)
                this.isOesterreich = ctorInit_isOesterreich.GetValueOrDefault() && ctorInit_isOesterreich.HasValue;
            if (ctorInit_isKommunal.HasValue)
                this.isKommunal = ctorInit_isKommunal.GetValueOrDefault() && ctorInit_isKommunal.HasValue;
            // The overrides are cleared right after they are read, so they apply to exactly one
            // construction. The next parameterless instance, including one made by Clone or by
            // XmlSerializer, gets false unless they are set again.
            BuchenProperties.ctorInit_isLuf = null;
            BuchenProperties.ctorInit_isOesterreich = null;
            BuchenProperties.ctorInit_isKommunal = null;
            // The flags must already be set at this point because InitProperties reads them.
            // Running it earlier would always give the non-agriculture, German, non-municipal
            // defaults.
            InitProperties();
            // InitProperties adds entries with Add, not through the setters, so loading the
            // defaults raises no change event and marks nothing dirty. IsDirty is still cleared
            // explicitly afterwards.
            InactivePropertiesEnabled = true;
            IsDirty = false;
        }


        /// <summary>
        /// Initialisierung aus dem DataGrid heraus
        /// </summary>
        /// <param name="context"></param>
        public BuchenProperties(Torderel.Irw.Kernel.Context context,
            Torderel.Irw.BusinessComponents.Common.Common.Interface.IBusinessContext mainBusinessContext)
        {
            // A null context leaves isMandantLuf and isOesterreich false. Only the national-law
            // code "AT" selects the Austrian defaults; any other code gives the German ones.
            if (context != null)
            {
                this.isMandantLuf = context.IsMandantLuF;
                this.isOesterreich = context.NationalesRecht == "AT";
            }
            if (mainBusinessContext != null)
            {
                // Municipal mode needs both business-context values to equal 1. For example, 1 and
                // 0 leaves isKommunal false, and BUCHVORSCHL_VereinfachtesElektrBankbuchen then
                // defaults to false.
                this.isKommunal = ((mainBusinessContext.AusgleichRnrFaelligkeit == 1)
                        && (mainBusinessContext.ForderungsartUnterstuetzenDeb == 1));
            }
            // This constructor ignores the static ctorInit_ overrides and does not clear them, so
            // a pending override still waits for the next parameterless construction.
            InitProperties();
            InactivePropertiesEnabled = true;
            IsDirty = false;
        }
        #endregion

        #region Events/ EventHandlers
        /// <summary>
        /// Event bei BusinessManager-Änderung
        /// </summary>
        public event EventHandler BM_PropertyChanged
        {
            // Adds a handler without a lock. It combines the handler into a snapshot of the
            // delegate and stores the result only if the field still holds that snapshot, and it
            // retries when another thread changed the field in between.
            add
            {
                EventHandler eventHandler = propertyChangedHandler;
                EventHandler original;
                do
                {
                    original = eventHandler;
                    // Delegate.Combine builds a new delegate and leaves the old one unchanged, so
                    // the snapshot stays valid for the comparison that follows.
                    EventHandler newEvent = (EventHandler)Delegate.Combine(original, value);
                    // CompareExchange returns the value it found in the field. If that differs
                    // from the snapshot, nothing was written and the loop repeats with the fresh
                    // value.
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref propertyChangedHandler, newEvent, original);
                }
                while ((object)eventHandler != (object)original);
            }
            // Removal follows the same retry loop using Delegate.Remove. Removing a handler that
            // was never added leaves the delegate as it was, and removing the last handler sets
            // the field to null, so ChangedProperty then raises nothing.
            remove
            {
                EventHandler eventHandler = propertyChangedHandler;
                EventHandler original;
                do
                {
                    original = eventHandler;
                    EventHandler newEvent = (EventHandler)Delegate.Remove(original, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref propertyChangedHandler, newEvent, original);
                }
                while ((object)eventHandler != (object)original);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Letzte Aenderung
        /// </summary>
        [XmlIgnore]
        public string ChangedProperty
        {
            // Returns the key of the setting that was last changed or switched between active and
            // inactive. It starts as an empty string.
            get { return m_lastSetField; }
            // Private, so only SetPropertyValue, SetPropertyActive and SetPropertyInactive report
            // changes. Every assignment raises BM_PropertyChanged, even when the same key is
            // reported twice in a row. Subscribers read the key back from this property because
            // the event arguments are empty.
            private set
            {
                m_lastSetField = value;
                if (propertyChangedHandler != null)
                    propertyChangedHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prüfung auf doppelte Buchung-Debitoren aktiv
        /// </summary>
        public bool BUCHSATZ_PruefDoppBuch_Debitoren
        {
            // Like every setting accessor, the getter unboxes whatever GetPropertyValue returns
            // for its key. InitProperties seeds this key with true; a key missing from
            // m_properties would return null, and this cast would throw.
            get { return (bool)GetPropertyValue("BUCHSATZ_PruefDoppBuch_Debitoren"); }
            // Goes through SetPropertyValue, which compares the new value with the stored one and
            // marks the object dirty only on a real change. Assigning true while the value is
            // already true raises no event.
            set { SetPropertyValue("BUCHSATZ_PruefDoppBuch_Debitoren", value); }
        }

        /// <summary>
        /// Prüfung bei Gleichheit von Konto und Gegenkonto
        /// </summary>
        public bool BUCHSATZ_PruefGleichheit_Kto_Gkto
        {
            // Seeded true, and its key is added near the end of the BUCHSATZ group in
            // InitProperties rather than next to the duplicate checks.
            get { return (bool)GetPropertyValue("BUCHSATZ_PruefGleichheit_Kto_Gkto"); }
            set { SetPropertyValue("BUCHSATZ_PruefGleichheit_Kto_Gkto", value); }
        }

        /// <summary>
        /// Zum Voreinstellen des Dialogs "Skontobetrag buchen"
        /// haben wir hier den Property BUCHSATZ_SkontoSachverhalt, der Speichert
        /// welcher RadioButton bei Bisher gueltigem Rechtsbezug aktiv ist
        /// </summary>
        public SkontoSachverhalt BUCHSATZ_SkontoSachverhalt
        {
            // Defaults to SkontoSachverhalt.EinkaufWaren. The enum is stored boxed and unboxed
            // back here, so this key must never hold a value of another type.
            get { return (SkontoSachverhalt)GetPropertyValue("BUCHSATZ_SkontoSachverhalt"); }
            set { SetPropertyValue("BUCHSATZ_SkontoSachverhalt", value); }
        }

        /// <summary>
        /// Prüfung auf doppelte Buchungen Kreditoren aktiv
        /// </summary>
        public bool BUCHSATZ_PruefDoppBuch_Kreditoren
        {
            // Seeded true, like the debtor check, so a fresh instance checks both sides for
            // duplicate postings.
            get { return (bool)GetPropertyValue("BUCHSATZ_PruefDoppBuch_Kreditoren"); }
            set { SetPropertyValue("BUCHSATZ_PruefDoppBuch_Kreditoren", value); }
        }

        /// <summary>
        /// Prüfung der Doppelbuchungen bei Aufteilung gewünscht gewünscht
        /// </summary>
        public bool BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung
        {
            // Also seeded true, so all three duplicate checks start enabled.
            get { return (bool)GetPropertyValue("BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung"); }
            set { SetPropertyValue("BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung", value); }
        }

        /// <summary>
        /// Anlagenautomatik aktiviert
        /// </summary>
        public bool BUCHSATZ_ANLAG_Soforterfassung
        {
            // Seeded false, as are the ESt, Fany and EUVV immediate-assignment settings that
            // follow.
            get { return (bool)GetPropertyValue("BUCHSATZ_ANLAG_Soforterfassung"); }
            set { SetPropertyValue("BUCHSATZ_ANLAG_Soforterfassung", value); }
        }

        /// <summary>
        /// Sofortzuordnung in EStG
        /// </summary>
        public bool BUCHSATZ_ESt_ZuordnungZuEStSachverhalten
        {
            get { return (bool)GetPropertyValue("BUCHSATZ_ESt_ZuordnungZuEStSachverhalten"); }
            set { SetPropertyValue("BUCHSATZ_ESt_ZuordnungZuEStSachverhalten", value); }
        }

        /// <summary>
        /// Sofortzuordnung in F&A
        /// </summary>
        public bool BUCHSATZ_Fany_ZuordnungZuKrediten
        {
            get { return (bool)GetPropertyValue("BUCHSATZ_Fany_ZuordnungZuKrediten"); }
            set { SetPropertyValue("BUCHSATZ_Fany_ZuordnungZuKrediten", value); }
        }

        /// <summary>
        /// Buchung im EUVV-Modus aktiviert
        /// </summary>
        public bool BUCHSATZ_EUVV_Soforterfassung
        {
            get { return (bool)GetPropertyValue("BUCHSATZ_EUVV_Soforterfassung"); }
            set { SetPropertyValue("BUCHSATZ_EUVV_Soforterfassung", value); }
        }

        /// <summary>
        /// BU-Schluessel immer anzeigen (getrennt Gegenkonto)
        /// </summary>
        public bool BUCHSATZ_BU_GKTO_getrennt
        {
            // Seeded false; Equals compares it with == like most boolean settings.
            get { return (bool)GetPropertyValue("BUCHSATZ_BU_GKTO_getrennt"); }
            set { SetPropertyValue("BUCHSATZ_BU_GKTO_getrennt", value); }
        }

        /// <summary>
        /// Belegfeld1 erhoehen (rotation)
        /// </summary>
        public bool BUCHSATZ_Belegfeld1_erhoehen
        {
            // Seeded false.
            get { return (bool)GetPropertyValue("BUCHSATZ_Belegfeld1_erhoehen"); }
            set { SetPropertyValue("BUCHSATZ_Belegfeld1_erhoehen", value); }
        }

        /// <summary>
        /// Bu-Schluessel vorschlagen
        /// </summary>
        public bool BUCHSATZ_BU_Schluessel_vorschlagen
        {
            // Seeded true.
            get { return (bool)GetPropertyValue("BUCHSATZ_BU_Schluessel_vorschlagen"); }
            set { SetPropertyValue("BUCHSATZ_BU_Schluessel_vorschlagen", value); }
        }

        /// <summary>
        /// Kostenstelle 1 erfassen / pruefen
        /// </summary>
        public bool BUCHSATZ_Kost1_ErfassenPruefen
        {
            // Both cost-centre checks are seeded true. Equals compares them with Equals rather
            // than ==, which gives the same result for bools.
            get { return (bool)GetPropertyValue("BUCHSATZ_Kost1_ErfassenPruefen"); }
            set { SetPropertyValue("BUCHSATZ_Kost1_ErfassenPruefen", value); }
        }

        /// <summary>
        ///  Kostenstelle 2 erfassen / pruefen
        /// </summary>
        public bool BUCHSATZ_Kost2_ErfassenPruefen
        {
            get { return (bool)GetPropertyValue("BUCHSATZ_Kost2_ErfassenPruefen"); }
            set { SetPropertyValue("BUCHSATZ_Kost2_ErfassenPruefen", value); }
        }

        /// <summary>
        /// Notiz automatisch einblenden
        /// </summary>
        public bool BUCHSATZ_Notiz_automatisch_einblenden
        {
            // Seeded true.
            get { return (bool)GetPropertyValue("BUCHSATZ_Notiz_automatisch_einblenden"); }
            set { SetPropertyValue("BUCHSATZ_Notiz_automatisch_einblenden", value); }
        }

        /// <summary>
        /// Sammlerbuchungen: NeueGruppe Button eingeblendet
        /// </summary>
        public bool ANSICHT_PN_NeueGruppe
        {
            // Both ANSICHT_PN settings start true.
            get { return (bool)GetPropertyValue("ANSICHT_PN_NeueGruppe"); }
            set { SetPropertyValue("ANSICHT_PN_NeueGruppe", value); }
        }

        /// <summary>
        /// Sammlerbuchungen: Abstimm- und Gruppensumme anzeigen
        /// </summary>
        public bool ANSICHT_PN_AbstimmUndGruppensumme
        {
            get { return (bool)GetPropertyValue("ANSICHT_PN_AbstimmUndGruppensumme"); }
            set { SetPropertyValue("ANSICHT_PN_AbstimmUndGruppensumme", value); }
        }

        /// <summary>
        /// Wochenkasse: Vorschau anzeigen
        /// </summary>
        public bool ANSICHT_WKB_VorschauAnzeigen
        {
            // Seeded true, while inserting into a new batch, the next setting, starts false.
            get { return (bool)GetPropertyValue("ANSICHT_WKB_VorschauAnzeigen"); }
            set { SetPropertyValue("ANSICHT_WKB_VorschauAnzeigen", value); }
        }

        /// <summary>
        /// Wochenkasse: Buchungen in neuen Stapel einfuegen
        /// </summary>
        public bool ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen
        {
            get { return (bool)GetPropertyValue("ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen"); }
            set { SetPropertyValue("ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: gewählter Modus
        /// </summary>
        public BuchenVorschlagModus BUCHVORSCHL_Modus
        {
            // Defaults to BuchenVorschlagModus.Bestaetigen whatever the client flags are.
            get { return (BuchenVorschlagModus)GetPropertyValue("BUCHVORSCHL_Modus"); }
            set { SetPropertyValue("BUCHVORSCHL_Modus", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: für Kasse in Bearbeiten-Modus Buchungen-Moduls wechseln
        /// </summary>
        public bool BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten
        {
            // Seeded false.
            get { return (bool)GetPropertyValue("BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten"); }
            set { SetPropertyValue("BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: vereinfachtes Buchen bei Elektr. Bankbuchen
        /// </summary>
        public bool BUCHVORSCHL_VereinfachtesElektrBankbuchen
        {
            // The only BUCHVORSCHL setting whose default depends on a client flag: it is true when
            // the instance was built with isKommunal set and false otherwise.
            get { return (bool)GetPropertyValue("BUCHVORSCHL_VereinfachtesElektrBankbuchen"); }
            set { SetPropertyValue("BUCHVORSCHL_VereinfachtesElektrBankbuchen", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: Bei Doppelklick bisherige Selektiert Doppelklickemodus faehrt fort
        /// </summary>
        public bool BUCHVORSCHL_DoppelklickAutomatikBisSelektion
        {
            // Seeded false, like BUCHVORSCHL_AutomatikNichtAnhalten.
            get { return (bool)GetPropertyValue("BUCHVORSCHL_DoppelklickAutomatikBisSelektion"); }
            set { SetPropertyValue("BUCHVORSCHL_DoppelklickAutomatikBisSelektion", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: im Automatikmodus nicht bei Forderungsart anhalten
        /// </summary>
        public bool BUCHVORSCHL_AutomatikNichtAnhalten
        {
            get { return (bool)GetPropertyValue("BUCHVORSCHL_AutomatikNichtAnhalten"); }
            set { SetPropertyValue("BUCHVORSCHL_AutomatikNichtAnhalten", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: Zahlungsausgleich im Automatik-Modus
        /// </summary>
        public bool BUCHVORSCHL_DlgZahlungenAuto
        {
            // Seeded true, unlike the other automatic-mode flags in this group.
            get { return (bool)GetPropertyValue("BUCHVORSCHL_DlgZahlungenAuto"); }
            set { SetPropertyValue("BUCHVORSCHL_DlgZahlungenAuto", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: BAB-Beträge da einblenden, wo BAB-Fenster gerade steht
        /// </summary>
        public bool BUCHVORSCHL_BabuFensterImHauptrahmen
        {
            // The three Babu settings all start false.
            get { return (bool)GetPropertyValue("BUCHVORSCHL_BabuFensterImHauptrahmen"); }
            set { SetPropertyValue("BUCHVORSCHL_BabuFensterImHauptrahmen", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: BAB-Fenster automatisch öffnen, falls nötig
        /// </summary>
        public bool BUCHVORSCHL_BabuFensterAutomatischOeffnen
        {
            get { return (bool)GetPropertyValue("BUCHVORSCHL_BabuFensterAutomatischOeffnen"); }
            set { SetPropertyValue("BUCHVORSCHL_BabuFensterAutomatischOeffnen", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: Belegverknuepfung aus Buchungszeile automatisch übernehmen
        /// </summary>
        public bool BUCHVORSCHL_BabuBelegverknAutomUebnehmen
        {
            get { return (bool)GetPropertyValue("BUCHVORSCHL_BabuBelegverknAutomUebnehmen"); }
            set { SetPropertyValue("BUCHVORSCHL_BabuBelegverknAutomUebnehmen", value); }
        }

        /// <summary>
        /// BuchungsVorschlag: Behandlung der zu klärenden Buchungszeilen
        /// </summary>
        public BuchenZuklaerendeModus BUCHVORSCHL_ZuKlaerende
        {
            // Defaults to BuchenZuklaerendeModus.Ueberspringen.
            get { return (BuchenZuklaerendeModus)GetPropertyValue("BUCHVORSCHL_ZuKlaerende"); }
            set { SetPropertyValue("BUCHVORSCHL_ZuKlaerende", value); }
        }

        /// <summary>
        /// Automatisches Verrechnungskonto
        /// </summary>
        public int? BUCHVORSCHL_Verrechnungskonto
        {
            // Seeded with a boxed int 0 rather than null, so a fresh instance reports 0. The int?
            // cast accepts both a boxed int and null, and assigning null counts as a change from
            // 0.
            get { return (int?)GetPropertyValue("BUCHVORSCHL_Verrechnungskonto"); }
            set { SetPropertyValue("BUCHVORSCHL_Verrechnungskonto", value); }
        }

        /// <summary>
        /// "Steuerschluessel-Modus" im Dialog "Lieferungen und Leistungen zuordnen"
        /// </summary>
        public BuchenLuLSachverhaltModus LLSACH_Modus
        {
            // Defaults to BuchenLuLSachverhaltModus.ImmerEingeben. It is stored under its own key,
            // separate from LLSACH_Empf_Modus.
            get { return (BuchenLuLSachverhaltModus)GetPropertyValue("LLSACH_Modus"); }
            set { SetPropertyValue("LLSACH_Modus", value); }
        }

        /// <summary>
        /// Letzter gewählter Eintrag in der "Steuerschlüssel-Liste" des Dialog "Lieferungen und Leistungen zuordnen"
        /// (bei BenutzerWaehltAus); Deutschland
        /// </summary>
        public BuchenLuLSachverhalt LLSACH_DE_Gewaehlt
        {
            // Both German entries, Gewaehlt and Letzter, default to BuchenLuLSachverhalt.DE_Nr4.
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_DE_Gewaehlt"); }
            set { SetPropertyValue("LLSACH_DE_Gewaehlt", value); }
        }

        /// <summary>
        /// Letzter gewählter Eintrag in der "Steuerschlüssel-Liste" des Dialog "Lieferungen und Leistungen zuordnen"
        /// (bei BenutzerWaehltAus); Österreich
        /// </summary>
        [XmlElement("LLSACH_AT_Gewaehlt_2")]
        public BuchenLuLSachverhalt LLSACH_AT_Gewaehlt
        {
            // The XML element is named LLSACH_AT_Gewaehlt_2 while the dictionary key stays
            // LLSACH_AT_Gewaehlt. XmlSerializer reads only the element named in XmlElement, so an
            // element under the plain name would not reach this property.
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_AT_Gewaehlt"); }
            set { SetPropertyValue("LLSACH_AT_Gewaehlt", value); }
        }

        /// <summary>
        /// Der zuletzt ausgewählte Eintrag. Ist ~BUCHEN_LLSACH_DE_Modus == BenutzerWaehltAusMitVorbelegungLetzten,
        /// wird dieser ermittelte Eintrag voreingestellt; Deutschland
        /// </summary>
        public BuchenLuLSachverhalt LLSACH_DE_Letzter
        {
            // Defaults to DE_Nr4, the same as the German Gewaehlt entry.
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_DE_Letzter"); }
            set { SetPropertyValue("LLSACH_DE_Letzter", value); }
        }

        /// <summary>
        /// Der zuletzt ausgewählte Eintrag. Ist ~BUCHEN_LLSACH_DE_Modus == BenutzerWaehltAusMitVorbelegungLetzten,
        /// wird dieser ermittelte Eintrag voreingestellt; Österreich
        /// </summary>
        [XmlElement("LLSACH_AT_Letzter_2")]
        public BuchenLuLSachverhalt LLSACH_AT_Letzter
        {
            // Uses the same renamed-element scheme as LLSACH_AT_Gewaehlt; both Austrian entries
            // default to BuchenLuLSachverhalt.AT_Abs1.
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_AT_Letzter"); }
            set { SetPropertyValue("LLSACH_AT_Letzter", value); }
        }

        /// <summary>
        /// "Steuerschluessel-Modus" im Dialog "Lieferungen und Leistungen zuordnen" für Rechnungseinsteiger
        /// </summary>
        public BuchenLuLSachverhaltModus LLSACH_Empf_Modus
        {
            // Defaults to ImmerEingeben, the same as LLSACH_Modus, but it is set independently of
            // it.
            get { return (BuchenLuLSachverhaltModus)GetPropertyValue("LLSACH_Empf_Modus"); }
            set { SetPropertyValue("LLSACH_Empf_Modus", value); }
        }

        /// <summary>
        /// Letzter gewählter Eintrag in der "Steuerschlüssel-Liste" des Dialog "Lieferungen und Leistungen zuordnen"
        /// (bei BenutzerWaehltAus) für Rechnungseinsteiger
        /// </summary>
        public BuchenLuLSachverhalt LLSACH_Empf_DE_Gewaehlt
        {
            // Both Empf entries default to BuchenLuLSachverhalt.DE_AM2, and no Austrian Empf entry
            // exists.
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_Empf_DE_Gewaehlt"); }
            set { SetPropertyValue("LLSACH_Empf_DE_Gewaehlt", value); }
        }

        /// <summary>
        /// Der zuletzt ausgewählte Eintrag. Ist ~BUCHEN_LLSACH_DE_Modus == BenutzerWaehltAusMitVorbelegungLetzten,
        /// wird dieser ermittelte Eintrag voreingestellt für Rechnungseinsteiger
        /// </summary>
        public BuchenLuLSachverhalt LLSACH_Empf_DE_Letzter
        {
            get { return (BuchenLuLSachverhalt)GetPropertyValue("LLSACH_Empf_DE_Letzter"); }
            set { SetPropertyValue("LLSACH_Empf_DE_Letzter", value); }
        }

        /// <summary>
        /// Der (letzte) Pfad, in dem Zahlungsdateien im PV-Verfahren gesucht werden sollen
        /// </summary>
        public string PVIMPORT_Pfad
        {
            // Starts as an empty string, not null, so callers can use it without a null check on a
            // fresh instance.
            get { return (string)GetPropertyValue("PVIMPORT_Pfad"); }
            set { SetPropertyValue("PVIMPORT_Pfad", value); }
        }

        /// <summary>
        /// Liste der Pfade die in BUCHEN_PVIMPORT_Pfad vorkamen und  "Buchen|Import|Zahlungsverfahren" gespeichert sind.
        /// </summary>
        public List<string> PVIMPORT_Pfad_List
        {
            // Each instance is seeded with its own empty list. SetPropertyValue compares lists
            // with Equals, which for List<string> is reference equality, so assigning back the
            // same list after adding paths counts as no change and marks nothing dirty.
            get { return (List<string>)GetPropertyValue("PVIMPORT_Pfad_List"); }
            set { SetPropertyValue("PVIMPORT_Pfad_List", value); }
        }

        /// <summary>
        /// Zahlungsdatei soll nach erfolgreichem Import gelöscht werden
        /// </summary>
        public bool PVIMPORT_DateiNachImportLoeschen
        {
            // Seeded false.
            get { return (bool)GetPropertyValue("PVIMPORT_DateiNachImportLoeschen"); }
            set { SetPropertyValue("PVIMPORT_DateiNachImportLoeschen", value); }
        }

        /// <summary>
        /// Umfang der Eingabe in eine Jahresabschluss-BuZe
        /// </summary>
        public BuchenUmfangBUZE UMFANG_Buchungszeile_JA
        {
            // Both entry-line scopes default to Komplett_Konto_Gegenkonto for Austrian clients and
            // to Komplett_Gegenkonto_Konto otherwise.
            get { return (BuchenUmfangBUZE)GetPropertyValue("UMFANG_Buchungszeile_JA"); }
            set { SetPropertyValue("UMFANG_Buchungszeile_JA", value); }
        }

        /// <summary>
        /// Umfang der Eingabe in eine BuZe
        /// </summary>
        public BuchenUmfangBUZE UMFANG_Buchungszeile
        {
            // Chosen in InitProperties from isOesterreich, so an instance built without the
            // Austrian flag starts with Gegenkonto before Konto.
            get { return (BuchenUmfangBUZE)GetPropertyValue("UMFANG_Buchungszeile"); }
            set { SetPropertyValue("UMFANG_Buchungszeile", value); }
        }

        /// <summary>
        /// Der (letzte) Pfad, in dem ASCII-Dateien für ASCII-Import im Stapelverfahren gesucht werden sollen
        /// </summary>
        public string ASCIIIMPORT_Pfad
        {
            // Starts as an empty string.
            get { return (string)GetPropertyValue("ASCIIIMPORT_Pfad"); }
            set { SetPropertyValue("ASCIIIMPORT_Pfad", value); }
        }

        /// <summary>
        /// Liste der Pfade die in BUCHEN_ASCIIIMPORT_Pfad vorkamen und  "Buchen|Import|Ascii" gespeichert sind.
        /// </summary>
        public List<string> ASCIIIMPORT_Pfad_List
        {
            // Has its own new empty list at construction; the reference-equality rule from
            // PVIMPORT_Pfad_List applies here too.
            get { return (List<string>)GetPropertyValue("ASCIIIMPORT_Pfad_List"); }
            set { SetPropertyValue("ASCIIIMPORT_Pfad_List", value); }
        }

        /// <summary>
        /// Bei erfolgreichem Import ASCII-Datei loeschen
        /// </summary>
        public bool ASCIIIMPORT_DateiNachImportLoeschen
        {
            get { return (bool)GetPropertyValue("ASCIIIMPORT_DateiNachImportLoeschen"); }
            set { SetPropertyValue("ASCIIIMPORT_DateiNachImportLoeschen", value); }
        }

        /// <summary>
        /// True -> aktive KUT-Tabelle aus allen verfuegbaren KUT-Tabellen fuer den Import verwenden
        /// False -> ausgewaehlte KUT-Tabelle (ASCIIIMPORT_AxKutTabelle) fuer den Import verwenden
        /// </summary>
        public bool ASCIIIMPORT_AxUseKut
        {
            // Seeded true. The table in ASCIIIMPORT_AxKutTabelle starts as string.Empty.
            get { return (bool)GetPropertyValue("ASCIIIMPORT_AxUseKut"); }
            set { SetPropertyValue("ASCIIIMPORT_AxUseKut", value); }
        }

        /// <summary>
        /// Fuer den ASCII-Import im Stapelverfahren zu verwendende AX-KUT-Tabelle
        /// </summary>
        public string ASCIIIMPORT_AxKutTabelle
        {
            get { return (string)GetPropertyValue("ASCIIIMPORT_AxKutTabelle"); }
            set { SetPropertyValue("ASCIIIMPORT_AxKutTabelle", value); }
        }

        /// <summary>
        /// Optionalen Feld "Belegfeld1" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Belegfeld1
        {
            // The Belegfeld, KOST1, KOST2, Skonto and Buchungstext fields of the normal entry line
            // all start true.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Belegfeld1"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Belegfeld1", value); }
        }

        /// <summary>
        /// Optionalen Feld "Belegfeld2" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Belegfeld2
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Belegfeld2"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Belegfeld2", value); }
        }

        /// <summary>
        /// Optionalen Feld "KOST1" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_KOST1
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOST1"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOST1", value); }
        }

        /// <summary>
        /// Optionalen Feld "KOST2" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_KOST2
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOST2"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOST2", value); }
        }

        /// <summary>
        /// Optionalen Feld "KostMenge" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_KOSTMenge
        {
            // Defaults to false for agriculture clients and to true for all others.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOSTMenge"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOSTMenge", value); }
        }

        /// <summary>
        /// Optionalen Feld "KOSTDatum" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_KOSTDatum
        {
            // Seeded false on both entry lines, independent of the client flags.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOSTDatum"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_KOSTDatum", value); }
        }

        /// <summary>
        /// Optionalen Feld "Skonto" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Skonto
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Skonto"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Skonto", value); }
        }

        /// <summary>
        /// Optionalen Feld "Buchungstext" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Buchungstext
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Buchungstext"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Buchungstext", value); }
        }

        /// <summary>
        /// Optionalen Feld "Stueck" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Stueck
        {
            // Stueck and Gewicht on the normal entry line default to true only for agriculture
            // clients.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Stueck"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Stueck", value); }
        }

        /// <summary>
        /// Optionalen Feld "Gewicht" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_Buchungszeile_Gewicht
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_Buchungszeile_Gewicht"); }
            set { SetPropertyValue("UMFANG_OptFelder_Buchungszeile_Gewicht", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Belegfeld1" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Belegfeld1
        {
            // The year-end line has its own copies of each optional-field setting, so changing the
            // normal line leaves these untouched.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Belegfeld1"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Belegfeld1", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Belegfeld2" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Belegfeld2
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Belegfeld2"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Belegfeld2", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Kost1" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_KOST1
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOST1"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOST1", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Kost2" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_KOST2
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOST2"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOST2", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "KostMenge" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_KOSTMenge
        {
            // Follows the same agriculture rule as the normal line: false for agriculture clients,
            // true otherwise.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOSTMenge"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOSTMenge", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "KOSTDatum" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_KOSTDatum
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOSTDatum"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_KOSTDatum", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Skonto" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Skonto
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Skonto"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Skonto", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Buchungstext" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Buchungstext
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Buchungstext"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Buchungstext", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Stueck" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Stueck
        {
            // On the year-end line, Stueck and Gewicht default to true whatever isMandantLuf is.
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Stueck"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Stueck", value); }
        }

        /// <summary>
        /// Optionalen Felder in der JA-Buchungszeile "Gewicht" HABEN
        /// </summary>
        public bool UMFANG_OptFelder_JABuchungszeile_Gewicht
        {
            get { return (bool)GetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Gewicht"); }
            set { SetPropertyValue("UMFANG_OptFelder_JABuchungszeile_Gewicht", value); }
        }

        /// <summary>
        /// IDnummern schleppende Felder in der Buchungszeile
        /// NumSchlepp:0
        /// Checkbox:1
        /// Datum:4
        /// Zeitraum:5
        /// Belegfeld1:16
        /// Belegfeld2:17
        /// KOST1:18
        /// KOST2:19
        /// Skonto:20
        /// Buchungstext:21
        /// TorderelPerson:22
        /// </summary>
        public int UMFANG_SchleppFelder_Buchungszeile
        {
            // Held as one plain int. InitProperties seeds 105 for both the normal and the year-end
            // line, and assignments are stored without any range check.
            get { return (int)GetPropertyValue("UMFANG_SchleppFelder_Buchungszeile"); }
            set { SetPropertyValue("UMFANG_SchleppFelder_Buchungszeile", value); }
        }

        /// <summary>
        /// IDnummern schleppende Felder in der JA-Buchungszeile
        /// Datum:4
        /// Zeitraum:5
        /// Belegfeld1:16
        /// Belegfeld2:17
        /// KOST1:18
        /// KOST2:19
        /// Skonto:20
        /// Buchungstext:21
        /// TorderelPerson:22
        /// </summary>
        public int UMFANG_SchleppFelder_JABuchungszeile
        {
            // Seeded with the same 105 as the normal line.
            get { return (int)GetPropertyValue("UMFANG_SchleppFelder_JABuchungszeile"); }
            set { SetPropertyValue("UMFANG_SchleppFelder_JABuchungszeile", value); }
        }

        /// <summary>
        /// IDnummer Mussfelder der Buchungszeile
        /// NumSchlepp:0
        /// Checkbox:1
        /// Datum:2
        /// Zeitraum:3
        /// Konto:6
        /// Gegenkonto:7
        /// BU_Schluessel:8
        /// Betrag:9
        /// WKZ:10
        /// Kurs:11
        /// BasisMenge:12
        /// </summary>
        public int UMFANG_MussFelder_Buchungszeile
        {
            // Seeded with 103, and stored as given without validation.
            get { return (int)GetPropertyValue("UMFANG_MussFelder_Buchungszeile"); }
            set { SetPropertyValue("UMFANG_MussFelder_Buchungszeile", value); }
        }

        /// <summary>
        /// IDnummer Mussfelder der JA-Buchungszeile
        /// Datum:2
        /// Zeitraum:3
        /// Konto:6
        /// Gegenkonto:7
        /// BU_Schluessel:8
        /// Betrag:9
        /// WKZ:10
        /// Kurs:11
        /// BasisMenge:12
        /// </summary>
        public int UMFANG_MussFelder_JABuchungszeile
        {
            // The dictionary key is spelled UMFANG_Mussfelder_JABuchungszeile, with a lowercase f,
            // unlike the property name. The getter, the setter and InitProperties all use that
            // spelling and must keep matching.
            get { return (int)GetPropertyValue("UMFANG_Mussfelder_JABuchungszeile"); }
            set { SetPropertyValue("UMFANG_Mussfelder_JABuchungszeile", value); }
        }

        /// <summary>
        /// Reihenfolge der Eingabemaskenfelder in der Buchungszeile im Reiter Erfassen im normalen Einzelbuchungsfenster
        /// </summary>
        public BuzeKonfigFelder[] UMFANG_Reihenfolge_Buchungszeile
        {
            // SetPropertyValue compares arrays by reference, so changing an element of the
            // returned array is not seen as a change. Only assigning a different array instance
            // marks the object dirty.
            get { return (BuzeKonfigFelder[])GetPropertyValue("UMFANG_Reihenfolge_Buchungszeile"); }
            set { SetPropertyValue("UMFANG_Reihenfolge_Buchungszeile", value); }
        }

        /// <summary>
        /// Führende Nullen abschneiden, wenn beim ASCII-Import der LEN in GEGENKONTO/KONTO gesetzt ist
        /// </summary>
        public bool STAPELV_FuehrungsNullen_abschn
        {
            // Seeded true; the cost-centre conversion settings that follow are all seeded false.
            get { return (bool)GetPropertyValue("STAPELV_FuehrungsNullen_abschn"); }
            set { SetPropertyValue("STAPELV_FuehrungsNullen_abschn", value); }
        }

        /// <summary>
        /// Kostenstelle konvertieren
        /// </summary>
        public bool STAPELV_Kostenstelle_konvertieren
        {
            get { return (bool)GetPropertyValue("STAPELV_Kostenstelle_konvertieren"); }
            set { SetPropertyValue("STAPELV_Kostenstelle_konvertieren", value); }
        }

        /// <summary>
        /// 1. Kostenstelle konvertieren
        /// </summary>
        public bool STAPELV_KostKonv_Kost1
        {
            // Starts false, like STAPELV_Kostenstelle_konvertieren and STAPELV_KostKonv_Kost2.
            get { return (bool)GetPropertyValue("STAPELV_KostKonv_Kost1"); }
            set { SetPropertyValue("STAPELV_KostKonv_Kost1", value); }
        }

        /// <summary>
        /// 2. Kostenstelle konvertieren
        /// </summary>
        public bool STAPELV_KostKonv_Kost2
        {
            get { return (bool)GetPropertyValue("STAPELV_KostKonv_Kost2"); }
            set { SetPropertyValue("STAPELV_KostKonv_Kost2", value); }
        }

        /// <summary>
        /// Prüfung auf doppelte Buchung-Debitoren aktiv
        /// </summary>
        public bool? STAPELV_PruefDoppBuch_Debitoren
        {
            // Nullable and seeded null, so a fresh instance is neither true nor false.
            // SetPropertyValue treats a stored null as always different, so assigning null again
            // still marks the object dirty and raises the event.
            get { return (bool?)GetPropertyValue("STAPELV_PruefDoppBuch_Debitoren"); }
            set { SetPropertyValue("STAPELV_PruefDoppBuch_Debitoren", value); }
        }

        /// <summary>
        /// Prüfung auf doppelte Buchungen Kreditoren aktiv
        /// </summary>
        public bool? STAPELV_PruefDoppBuch_Kreditoren
        {
            // Same null default and null rule as the debtor batch check.
            get { return (bool?)GetPropertyValue("STAPELV_PruefDoppBuch_Kreditoren"); }
            set { SetPropertyValue("STAPELV_PruefDoppBuch_Kreditoren", value); }
        }

        /// <summary>
        /// Die wahrscheinliche und die unmögliche Rückweisung zusammenfassen (nur bei nicht PV_Beleg_Simulation)
        /// </summary>
        public bool STAPELV_HinweiseFehlerIbanZusammenfassen
        {
            // Seeded false.
            get { return (bool)GetPropertyValue("STAPELV_HinweiseFehlerIbanZusammenfassen"); }
            set { SetPropertyValue("STAPELV_HinweiseFehlerIbanZusammenfassen", value); }
        }

        /// <summary>
        /// Automatische Ergänzung Textschlüssel beim ASCII-Import
        /// </summary>
        public bool NABU_Textschluessel_Autom_Ergaenzen
        {
            // Stored under the key NABU_Textschluessel_autom_ergaenzen, which is spelled
            // differently from the property name. The getter, the setter and InitProperties share
            // that spelling.
            get { return (bool)GetPropertyValue("NABU_Textschluessel_autom_ergaenzen"); }
            set { SetPropertyValue("NABU_Textschluessel_autom_ergaenzen", value); }
        }

        /// <summary>
        /// Import- oder Export - Buchungen aus ZABIL - Verfahren
        /// </summary>
        public ZABILType ZABIL_ImportExport
        {
            // Defaults to ZABILType.Export.
            get { return (ZABILType)GetPropertyValue("ZABIL_ImportExport"); }
            set { SetPropertyValue("ZABIL_ImportExport", value); }
        }

        /// <summary>
        /// Vorbelegung für die Rückmeldung ZABIL_... - Belegkreis im Dialog "ZABIL: Rückmeldung zusätzlich erfassen"
        /// </summary>
        public string ZABIL_Land
        {
            // Starts as an empty string; ZABIL_Dienstleistungsart starts as the int 0.
            get { return (string)GetPropertyValue("ZABIL_Land"); }
            set { SetPropertyValue("ZABIL_Land", value); }
        }

        /// <summary>
        /// Vorbelegung für die Rückmeldung ZABIL_Dienstleistungsart - Belegkreis im Dialog "ZABIL: Rückmeldung zusätzlich erfassen"
        /// </summary>
        public int ZABIL_Dienstleistungsart
        {
            get { return (int)GetPropertyValue("ZABIL_Dienstleistungsart"); }
            set { SetPropertyValue("ZABIL_Dienstleistungsart", value); }
        }

        /// <summary>
        /// Buchungsinfos vom Quellsystem an torderel® übergeben
        /// </summary>
        public bool DIGIBELEG_Buchungsinfos_uebergeben
        {
            // Seeded false.
            get { return (bool)GetPropertyValue("DIGIBELEG_Buchungsinfos_uebergeben"); }
            set { SetPropertyValue("DIGIBELEG_Buchungsinfos_uebergeben", value); }
        }

        /// <summary>
        /// Welches Quellsystem
        /// DokOrg, DoOCFXS
        /// </summary>
        public DIGIBELEGSystem DIGIBELEG_Buchungsinfos_Quellsystem
        {
            get { return (DIGIBELEGSystem)GetPropertyValue("DIGIBELEG_Buchungsinfos_Quellsystem"); }
            set { SetPropertyValue("DIGIBELEG_Buchungsinfos_Quellsystem", value); }
        }

        /// <summary>
        /// Übernahme von Verschlagwortung
        /// </summary>
        public DIGIBELEGUebernahmeVerschlagwortung DIGIBELEG_Uebernahme_Verschlagwortung
        {
            // Defaults to DIGIBELEGUebernahmeVerschlagwortung.OhneClearBuZe.
            get { return (DIGIBELEGUebernahmeVerschlagwortung)GetPropertyValue("DIGIBELEG_Uebernahme_Verschlagwortung"); }
            set { SetPropertyValue("DIGIBELEG_Uebernahme_Verschlagwortung", value); }
        }

        /// <summary>
        /// Flag "Rücklastschriften buchen aktiviert/nicht aktiviert"
        /// </summary>
        public bool RUECKLASTSCHRIFT_Buchen_Aktivieren
        {
            // Seeded true.
            get { return (bool)GetPropertyValue("RUECKLASTSCHRIFT_Buchen_Aktivieren"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Buchen_Aktivieren", value); }
        }

        /// <summary>
        /// Der in der automatischen Stapelerzeugung gewählte Aufwandkonto
        /// </summary>
        public int? RUECKLASTSCHRIFT_Aufwand_Konto
        {
            // Seeded with a boxed int 0, so the int? getter reports 0 rather than null until null
            // is assigned.
            get { return (int?)GetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Konto"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Konto", value); }
        }

        /// <summary>
        /// Kostenstelle 1 zum in der automatischen Stapelerzeugung gewählten Aufwandkonto
        /// </summary>
        public string RUECKLASTSCHRIFT_Aufwand_Kost1
        {
            // The cost-centre strings for both return-debit accounts start empty, as does
            // RUECKLASTSCHRIFT_Forderungsart.
            get { return (string)GetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Kost1"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Kost1", value); }
        }

        /// <summary>
        /// Kostenstelle 2 zum in der automatischen Stapelerzeugung gewählten Aufwandkonto
        /// </summary>
        public string RUECKLASTSCHRIFT_Aufwand_Kost2
        {
            get { return (string)GetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Kost2"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Aufwand_Kost2", value); }
        }

        /// <summary>
        /// Property für die Forderungsart etc.
        /// </summary>
        public string RUECKLASTSCHRIFT_Forderungsart
        {
            get { return (string)GetPropertyValue("RUECKLASTSCHRIFT_Forderungsart"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Forderungsart", value); }
        }

        /// <summary>
        /// Das in der automatischen Stapelerzeugung gewählte Weiterbelastungskonto
        /// </summary>
        public int? RUECKLASTSCHRIFT_Weiterbelastung_Konto
        {
            // Seeded with 0, like the expense account.
            get { return (int?)GetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Konto"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Konto", value); }
        }

        /// <summary>
        /// Kostenstelle 1 zum in der automatischen Stapelerzeugung gewählten Weiterbelastungskonto
        /// </summary>
        public string RUECKLASTSCHRIFT_Weiterbelastung_Kost1
        {
            get { return (string)GetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Kost1"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Kost1", value); }
        }

        /// <summary>
        /// Kostenstelle 2 zum in der automatischen Stapelerzeugung gewählten Weiterbelastungskonto
        /// </summary>
        public string RUECKLASTSCHRIFT_Weiterbelastung_Kost2
        {
            get { return (string)GetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Kost2"); }
            set { SetPropertyValue("RUECKLASTSCHRIFT_Weiterbelastung_Kost2", value); }
        }

        /// <summary>
        /// Der in der automatischen SV  erzeugung gewählte Aufwandkonto
        /// </summary>
        public int? FINANZRECHNUNG_SonstAuszahl_Konto
        {
            // Both FINANZRECHNUNG accounts start at 0 and their cost centres as empty strings.
            get { return (int?)GetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Konto"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Konto", value); }
        }

        /// <summary>
        /// 1. Kostenstelle zum in der automatischen SV erzeugung gewählten Aufwandkonto
        /// </summary>
        public string FINANZRECHNUNG_SonstAuszahl_Kost1
        {
            get { return (string)GetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Kost1"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Kost1", value); }
        }

        /// <summary>
        /// 2. Kostenstelle zum in der automatischen SV erzeugung gewählten Aufwandkonto
        /// </summary>
        public string FINANZRECHNUNG_SonstAuszahl_Kost2
        {
            get { return (string)GetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Kost2"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstAuszahl_Kost2", value); }
        }

        /// <summary>
        /// Der in der automatischen SV erzeugung gewählte Aufwandkonto
        /// </summary>
        public int? FINANZRECHNUNG_SonstEinzahl_Konto
        {
            get { return (int?)GetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Konto"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Konto", value); }
        }

        /// <summary>
        /// 1. Kostenstelle zum in der automatischen SV erzeugung gewählten Aufwandkonto
        /// </summary>
        public string FINANZRECHNUNG_SonstEinzahl_Kost1
        {
            get { return (string)GetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Kost1"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Kost1", value); }
        }

        /// <summary>
        /// 2. Kostenstelle zum in der automatischen SV erzeugung gewählten Aufwandkonto
        /// </summary>
        public string FINANZRECHNUNG_SonstEinzahl_Kost2
        {
            get { return (string)GetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Kost2"); }
            set { SetPropertyValue("FINANZRECHNUNG_SonstEinzahl_Kost2", value); }
        }

        /// <summary>
        /// Waehrungsdifferenz automatisch buchen
        /// </summary>
        public bool WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen
        {
            // DifferenzAutomatischBuchen starts false, while DifferenzErmittlungAktiv starts true.
            get { return (bool)GetPropertyValue("WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen", value); }
        }

        /// <summary>
        /// Waehrungsdifferenz ermitteln
        /// </summary>
        public bool WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv
        {
            get { return (bool)GetPropertyValue("WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv", value); }
        }

        /// <summary>
        /// Ertragskonto
        /// </summary>
        public int? WAEHRUNGSUMRECHNUNG_Ertragskonto
        {
            // Both currency-difference accounts start at 0, not null.
            get { return (int?)GetPropertyValue("WAEHRUNGSUMRECHNUNG_Ertragskonto"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_Ertragskonto", value); }
        }

        /// <summary>
        /// Aufwandskonto
        /// </summary>
        public int? WAEHRUNGSUMRECHNUNG_Aufwandskonto
        {
            get { return (int?)GetPropertyValue("WAEHRUNGSUMRECHNUNG_Aufwandskonto"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_Aufwandskonto", value); }
        }

        /// <summary>
        /// Automatikbuchung im ASCII-Import
        /// </summary>
        public bool KONTENBESCHR_DialogAutomatikSachkonto
        {
            // Both KONTENBESCHR automatic-dialog flags are seeded true.
            get { return (bool)GetPropertyValue("KONTENBESCHR_DialogAutomatikSachkonto"); }
            set { SetPropertyValue("KONTENBESCHR_DialogAutomatikSachkonto", value); }
        }

        /// <summary>
        /// Automatikbuchung im ASCII-Import
        /// </summary>
        public bool KONTENBESCHR_DialogAutomatikPersonenkonto
        {
            get { return (bool)GetPropertyValue("KONTENBESCHR_DialogAutomatikPersonenkonto"); }
            set { SetPropertyValue("KONTENBESCHR_DialogAutomatikPersonenkonto", value); }
        }

        /// <summary>
        /// Property für inaktiven Properties freischalten -> senden Events
        /// </summary>
        [XmlIgnore]
        public bool InactivePropertiesEnabled { get; set; }

        #endregion

        #region Methoden

        #region Properties Inaktiv schalten
        /// <summary>
        /// Aktiviert ein Property wieder, sobald kein Schlüssel es mehr inaktiviert
        /// 
        /// </summary>
        /// <param name="key">Schlüsselbezeichnung, da nur wenige/ noch kein ClassDiagram vorhanden</param>
        /// <param name="property">Property das aktiviert werden soll</param>
        public void SetPropertyActive(string key, string property)
        {
            // Does nothing for an unknown key or an entry that is already active. Example: keys
            // "A" and "B" deactivated the entry. Activating with "A" leaves one key, so the entry
            // stays inactive; activating with "B" empties the list, reactivates it and reports it
            // through ChangedProperty.
            if (m_properties.ContainsKey(property) && m_properties[property].active == false)
            {
                // A key that never deactivated this entry is simply ignored.
                if (m_properties[property].inactivatorKeys.Contains(key))
                {
                    m_properties[property].inactivatorKeys.Remove(key);
                }
                // Reactivating makes getters return the stored value again. The old override stays
                // in the entry until the next deactivation overwrites it.
                if (m_properties[property].inactivatorKeys.Count == 0)
                {
                    m_properties[property].active = true;
                    ChangedProperty = property;
                }
            }
        }

        /// <summary>
        /// Inaktiviert ein Property (inaktives Property benutzt dann Default-Wert)
        /// 
        /// </summary>
        /// <param name="key">Schlüsselbezeichnung, da nur wenige/ noch kein ClassDiagram vorhanden</param>
        /// <param name="property">Property das inaktiviert werden soll und benutzt nun den InactiveValue</param>
        public void SetPropertyInactive(string key, string property, object inactiveValue)
        {
            // Unknown keys are ignored, so only entries seeded by InitProperties or created by a
            // setter can be deactivated.
            if (m_properties.ContainsKey(property))
            {
                // Only the first deactivation sets the override and raises the change. A later key
                // that joins an already inactive entry is only recorded, and its inactiveValue is
                // ignored. Example: key "A" passes false, then key "B" passes true; getters keep
                // returning false.
                if (m_properties[property].active)
                {
                    m_properties[property].active = false;
                    // Passing null freezes the current stored value as the override. Later writes
                    // then go to the override while the stored value stays as it was.
                    if (inactiveValue == null)
                    {
                        m_properties[property].inactivevalue = m_properties[property].value;
                    }
                    else
                    {
                        m_properties[property].inactivevalue = inactiveValue;
                    }
                    // Raised after the override is in place, so a subscriber reading the property
                    // already sees the inactive value.
                    ChangedProperty = property;
                }
                // Each key is kept only once, so deactivating twice with the same key needs only
                // one SetPropertyActive with that key.
                if (m_properties[property].inactivatorKeys.Contains(key) == false)
                {
                    m_properties[property].inactivatorKeys.Add(key);
                }
            }
        }

        /// <summary>
        /// Ist das property aktiv ??
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public bool IsPropertyActive(string property)
        {
            // Unknown keys report true, the same as an entry that was never deactivated.
            bool res = true;
            if (m_properties.ContainsKey(property))
            {
                res = m_properties[property].active;
            }
            return res;
        }
        #endregion

        /// <summary>
        /// Ermittlung von Properties unter Berücksichtigung von InactivePropertiesEnabled vor Active
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        private object GetPropertyValue(string property)
        {
            // Returns null for a key not in m_properties. Value-type accessors then throw when
            // unboxing, while nullable and reference accessors return null.
            object result = null;
            if (m_properties.ContainsKey(property))
            {
                // The override is used only while InactivePropertiesEnabled is true. With it
                // false, an inactive entry returns its stored value, which is the only way to read
                // the value kept from before the deactivation.
                if (InactivePropertiesEnabled && !m_properties[property].active)
                {
                    result = m_properties[property].inactivevalue;
                }
                else
                {
                    result = m_properties[property].value;
                }
            }
            return result;
        }

        /// <summary>
        /// Setzen von Properties unter Berücksichtigung von InactivePropertiesEnabled vor Active
        /// </summary>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void SetPropertyValue(string property, object value)
        {
            // A key not seeded by InitProperties is created on its first write, with the value as
            // both stored and inactive value, and marked active. The comparison below then finds
            // no change for a non-null value, so that first write neither marks dirty nor raises
            // an event.
            if (!m_properties.ContainsKey(property))
            {
                m_properties.Add(property, new PropertyEntry(value, value, true));
            }
            // While an entry is inactive and overrides are enabled, writes land only in the
            // override. The event fires but IsDirty stays as it was, so the stored value and its
            // dirty state are untouched.
            if (InactivePropertiesEnabled && !m_properties[property].active)
            {
                // Uses the stored object's Equals: boxed bools, ints and enums compare by value,
                // while lists and arrays compare by reference.
                if (m_properties[property].inactivevalue == null || !m_properties[property].inactivevalue.Equals(value))
                {
                    m_properties[property].inactivevalue = value;
                    ChangedProperty = property;
                }
            }
            else
            {
                // A stored null counts as different from anything, null included; otherwise Equals
                // decides. Example: stored boxed 0 and a new boxed 0 match, so the object is not
                // marked dirty and no event is raised.
                if (m_properties[property].value == null || !m_properties[property].value.Equals(value))
                {
                    m_properties[property].value = value;
                    // IsDirty is set before ChangedProperty, so handlers run by the event already
                    // see it as true.
                    IsDirty = true;
                    ChangedProperty = property;
                }
            }
        }

        /// <summary>
        /// Initialisierung der Properties
        /// (Dictionary - damit vorgegebene Reihenfolge eingehalten werden kann, Liste nehmen und via AddRange 
        /// reinfüllen)
        /// </summary>
        private void InitProperties()
        {
            // Clearing first rebuilds the table from scratch. Each key is added once with Add,
            // which throws on a duplicate, so listing a key twice here would make construction
            // fail.
            m_properties.Clear();
            m_properties.Add("BUCHSATZ_PruefDoppBuch_Debitoren", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_PruefDoppBuch_Kreditoren", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_ANLAG_Soforterfassung", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_ESt_ZuordnungZuEStSachverhalten", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_Fany_ZuordnungZuKrediten", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_EUVV_Soforterfassung", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_BU_GKTO_getrennt", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_Belegfeld1_erhoehen", new PropertyEntry(false));
            m_properties.Add("BUCHSATZ_BU_Schluessel_vorschlagen", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_PruefGleichheit_Kto_Gkto", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_Notiz_automatisch_einblenden", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_Kost1_ErfassenPruefen", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_Kost2_ErfassenPruefen", new PropertyEntry(true));
            m_properties.Add("BUCHSATZ_SkontoSachverhalt", new PropertyEntry(SkontoSachverhalt.EinkaufWaren));
            m_properties.Add("ANSICHT_PN_NeueGruppe", new PropertyEntry(true));
            m_properties.Add("ANSICHT_PN_AbstimmUndGruppensumme", new PropertyEntry(true));
            m_properties.Add("ANSICHT_WKB_VorschauAnzeigen", new PropertyEntry(true));
            m_properties.Add("ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_Modus", new PropertyEntry(BuchenVorschlagModus.Bestaetigen));
            // Municipal clients get simplified electronic bank posting turned on by default.
            if (isKommunal)
                m_properties.Add("BUCHVORSCHL_VereinfachtesElektrBankbuchen", new PropertyEntry(true));
            else
                m_properties.Add("BUCHVORSCHL_VereinfachtesElektrBankbuchen", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_DoppelklickAutomatikBisSelektion", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_AutomatikNichtAnhalten", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_DlgZahlungenAuto", new PropertyEntry(true));
            m_properties.Add("BUCHVORSCHL_ZuKlaerende", new PropertyEntry(BuchenZuklaerendeModus.Ueberspringen));
            // Account defaults here and further down are boxed ints of 0 rather than null, so the
            // int? accessors start at 0.
            m_properties.Add("BUCHVORSCHL_Verrechnungskonto", new PropertyEntry(0));
            m_properties.Add("BUCHVORSCHL_BabuFensterImHauptrahmen", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_BabuFensterAutomatischOeffnen", new PropertyEntry(false));
            m_properties.Add("BUCHVORSCHL_BabuBelegverknAutomUebnehmen", new PropertyEntry(false));
            m_properties.Add("LLSACH_Modus", new PropertyEntry(BuchenLuLSachverhaltModus.ImmerEingeben));
            m_properties.Add("LLSACH_DE_Gewaehlt", new PropertyEntry(BuchenLuLSachverhalt.DE_Nr4));
            m_properties.Add("LLSACH_AT_Gewaehlt", new PropertyEntry(BuchenLuLSachverhalt.AT_Abs1));
            m_properties.Add("LLSACH_DE_Letzter", new PropertyEntry(BuchenLuLSachverhalt.DE_Nr4));
            m_properties.Add("LLSACH_AT_Letzter", new PropertyEntry(BuchenLuLSachverhalt.AT_Abs1));
            m_properties.Add("LLSACH_Empf_Modus", new PropertyEntry(BuchenLuLSachverhaltModus.ImmerEingeben));
            m_properties.Add("LLSACH_Empf_DE_Gewaehlt", new PropertyEntry(BuchenLuLSachverhalt.DE_AM2));
            m_properties.Add("LLSACH_Empf_DE_Letzter", new PropertyEntry(BuchenLuLSachverhalt.DE_AM2));
            // Path defaults are empty strings, and each path list gets its own new List<string>,
            // so two fresh instances never share one list.
            m_properties.Add("PVIMPORT_Pfad", new PropertyEntry(""));
            m_properties.Add("PVIMPORT_Pfad_List", new PropertyEntry(new List<string>()));
            m_properties.Add("PVIMPORT_DateiNachImportLoeschen", new PropertyEntry(false));
            // The Austrian flag sets the field order of both the normal and the year-end entry
            // line together.
            if (isOesterreich)
            {
                m_properties.Add("UMFANG_Buchungszeile", new PropertyEntry(BuchenUmfangBUZE.Komplett_Konto_Gegenkonto));
                m_properties.Add("UMFANG_Buchungszeile_JA", new PropertyEntry(BuchenUmfangBUZE.Komplett_Konto_Gegenkonto));
            }
            else
            {
                m_properties.Add("UMFANG_Buchungszeile", new PropertyEntry(BuchenUmfangBUZE.Komplett_Gegenkonto_Konto));
                m_properties.Add("UMFANG_Buchungszeile_JA", new PropertyEntry(BuchenUmfangBUZE.Komplett_Gegenkonto_Konto));
            }
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_Belegfeld1", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_Belegfeld2", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_KOST1", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_KOST2", new PropertyEntry(true));
            // For agriculture clients the quantity field starts hidden and Stueck and Gewicht
            // start shown; for other clients it is the other way round.
            if (isMandantLuf)
            {
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_KOSTMenge", new PropertyEntry(false));
            }
            else
            {
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_KOSTMenge", new PropertyEntry(true));
            }
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_KOSTDatum", new PropertyEntry(false));
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_Skonto", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_Buchungszeile_Buchungstext", new PropertyEntry(true));
            if (isMandantLuf)
            {
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_Stueck", new PropertyEntry(true));
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_Gewicht", new PropertyEntry(true));
            }
            else
            {
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_Stueck", new PropertyEntry(false));
                m_properties.Add("UMFANG_OptFelder_Buchungszeile_Gewicht", new PropertyEntry(false));
            }
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Belegfeld1", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Belegfeld2", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_KOST1", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_KOST2", new PropertyEntry(true));
            if (isMandantLuf)
            {
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_KOSTMenge", new PropertyEntry(false));
            }
            else
            {
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_KOSTMenge", new PropertyEntry(true));
            }
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_KOSTDatum", new PropertyEntry(false));
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Skonto", new PropertyEntry(true));
            m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Buchungstext", new PropertyEntry(true));
            // Both branches seed true, so these year-end defaults do not depend on isMandantLuf.
            if (isMandantLuf)
            {
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Stueck", new PropertyEntry(true));
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Gewicht", new PropertyEntry(true));
            }
            else
            {
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Stueck", new PropertyEntry(true));
                m_properties.Add("UMFANG_OptFelder_JABuchungszeile_Gewicht", new PropertyEntry(true));
            }
            // The drag-field and mandatory-field settings get plain int defaults, 105 and 103,
            // which are the same for the normal and the year-end line.
            m_properties.Add("UMFANG_SchleppFelder_Buchungszeile", new PropertyEntry(105));
            m_properties.Add("UMFANG_SchleppFelder_JABuchungszeile", new PropertyEntry(105));
            m_properties.Add("UMFANG_MussFelder_Buchungszeile", new PropertyEntry(103));
            m_properties.Add("UMFANG_Mussfelder_JABuchungszeile", new PropertyEntry(103));
            // The field order default is taken from
            // BuchenPropertiesBeraterMandantConstants.DefaultValues, the only default here that
            // does not come from a literal.
            m_properties.Add("UMFANG_Reihenfolge_Buchungszeile", new PropertyEntry(BuchenPropertiesBeraterMandantConstants.DefaultValues.UMFANG_Reihenfolge_Buchungszeile));
            m_properties.Add("ASCIIIMPORT_Pfad", new PropertyEntry(""));
            m_properties.Add("ASCIIIMPORT_Pfad_List", new PropertyEntry(new List<string>()));
            m_properties.Add("ASCIIIMPORT_DateiNachImportLoeschen", new PropertyEntry(false));
            m_properties.Add("ASCIIIMPORT_AxUseKut", new PropertyEntry(true));
            m_properties.Add("ASCIIIMPORT_AxKutTabelle", new PropertyEntry(string.Empty));
            m_properties.Add("STAPELV_FuehrungsNullen_abschn", new PropertyEntry(true));
            m_properties.Add("STAPELV_Kostenstelle_konvertieren", new PropertyEntry(false));
            m_properties.Add("STAPELV_KostKonv_Kost1", new PropertyEntry(false));
            m_properties.Add("STAPELV_KostKonv_Kost2", new PropertyEntry(false));
            // Seeded with null, so the nullable batch duplicate checks start neither true nor
            // false.
            m_properties.Add("STAPELV_PruefDoppBuch_Debitoren", new PropertyEntry(null));
            m_properties.Add("STAPELV_PruefDoppBuch_Kreditoren",  new PropertyEntry(null));
            m_properties.Add("STAPELV_HinweiseFehlerIbanZusammenfassen", new PropertyEntry(false));
            m_properties.Add("NABU_Textschluessel_autom_ergaenzen", new PropertyEntry(false));
            m_properties.Add("ZABIL_ImportExport", new PropertyEntry(ZABILType.Export));
            m_properties.Add("ZABIL_Land", new PropertyEntry(""));
            m_properties.Add("ZABIL_Dienstleistungsart", new PropertyEntry(0));
            m_properties.Add("DIGIBELEG_Buchungsinfos_uebergeben", new PropertyEntry(false));
            m_properties.Add("DIGIBELEG_Buchungsinfos_Quellsystem", new PropertyEntry(DIGIBELEGSystem.DokOrg));
            m_properties.Add("DIGIBELEG_Uebernahme_Verschlagwortung", new PropertyEntry(DIGIBELEGUebernahmeVerschlagwortung.OhneClearBuZe));
            // Return-debit posting starts enabled, while its accounts start at 0 and its cost
            // centres and receivable type start empty.
            m_properties.Add("RUECKLASTSCHRIFT_Buchen_Aktivieren", new PropertyEntry(true));
            m_properties.Add("RUECKLASTSCHRIFT_Aufwand_Konto", new PropertyEntry(0));
            m_properties.Add("RUECKLASTSCHRIFT_Aufwand_Kost1", new PropertyEntry(""));
            m_properties.Add("RUECKLASTSCHRIFT_Aufwand_Kost2", new PropertyEntry(""));
            m_properties.Add("RUECKLASTSCHRIFT_Forderungsart", new PropertyEntry(""));
            m_properties.Add("RUECKLASTSCHRIFT_Weiterbelastung_Konto", new PropertyEntry(0));
            m_properties.Add("RUECKLASTSCHRIFT_Weiterbelastung_Kost1", new PropertyEntry(""));
            m_properties.Add("RUECKLASTSCHRIFT_Weiterbelastung_Kost2", new PropertyEntry(""));
            m_properties.Add("FINANZRECHNUNG_SonstAuszahl_Konto", new PropertyEntry(0));
            m_properties.Add("FINANZRECHNUNG_SonstAuszahl_Kost1", new PropertyEntry(""));
            m_properties.Add("FINANZRECHNUNG_SonstAuszahl_Kost2", new PropertyEntry(""));
            m_properties.Add("FINANZRECHNUNG_SonstEinzahl_Konto", new PropertyEntry(0));
            m_properties.Add("FINANZRECHNUNG_SonstEinzahl_Kost1", new PropertyEntry(""));
            m_properties.Add("FINANZRECHNUNG_SonstEinzahl_Kost2", new PropertyEntry(""));
            // Currency-difference determination starts on and automatic posting off.
            m_properties.Add("WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv", new PropertyEntry(true));
            m_properties.Add("WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen", new PropertyEntry(false));
            m_properties.Add("WAEHRUNGSUMRECHNUNG_Ertragskonto", new PropertyEntry(0));
            m_properties.Add("WAEHRUNGSUMRECHNUNG_Aufwandskonto", new PropertyEntry(0));
            m_properties.Add("KONTENBESCHR_DialogAutomatikSachkonto", new PropertyEntry(true));
            m_properties.Add("KONTENBESCHR_DialogAutomatikPersonenkonto", new PropertyEntry(true));
        }

        #endregion

        #region Vergleiche und IDirty

        /// <summary>
        /// Vergleich von Object
        /// True bei gleicher Referenz, false bei null, sonst werden die Properties verglichen.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast turns null, or any object that is not a BuchenProperties, into null,
            // which the check below rejects.
            BuchenProperties o = obj as BuchenProperties;
            // The same reference returns true at once, before any property is read.
            if (object.ReferenceEquals(o, this))
            {
                return true;
            }
            if (o == null)
            {
                return false;
            }
            // Compares through the public getters, so while InactivePropertiesEnabled is true an
            // inactive entry is compared by its override, not its stored value. The client flags,
            // IsDirty and activity state play no part. Nullable settings use lifted ==, so two
            // nulls match and null against a value does not.
            if (ANSICHT_PN_NeueGruppe.Equals(o.ANSICHT_PN_NeueGruppe) &&
            ANSICHT_PN_AbstimmUndGruppensumme.Equals(o.ANSICHT_PN_AbstimmUndGruppensumme) &&
            ANSICHT_WKB_VorschauAnzeigen.Equals(o.ANSICHT_WKB_VorschauAnzeigen) &&
            ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen.Equals(o.ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen) &&
            BUCHSATZ_ANLAG_Soforterfassung == o.BUCHSATZ_ANLAG_Soforterfassung &&
            BUCHSATZ_ESt_ZuordnungZuEStSachverhalten == o.BUCHSATZ_ESt_ZuordnungZuEStSachverhalten &&
            BUCHSATZ_Fany_ZuordnungZuKrediten == o.BUCHSATZ_Fany_ZuordnungZuKrediten &&
            BUCHSATZ_EUVV_Soforterfassung == o.BUCHSATZ_EUVV_Soforterfassung &&
            BUCHSATZ_BU_GKTO_getrennt == o.BUCHSATZ_BU_GKTO_getrennt &&
            BUCHSATZ_Belegfeld1_erhoehen == o.BUCHSATZ_Belegfeld1_erhoehen &&
            BUCHSATZ_BU_Schluessel_vorschlagen == o.BUCHSATZ_BU_Schluessel_vorschlagen &&
            BUCHSATZ_PruefDoppBuch_Debitoren == o.BUCHSATZ_PruefDoppBuch_Debitoren &&
            BUCHSATZ_PruefDoppBuch_Kreditoren == o.BUCHSATZ_PruefDoppBuch_Kreditoren &&
            BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung == o.BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung &&
            BUCHSATZ_PruefGleichheit_Kto_Gkto == o.BUCHSATZ_PruefGleichheit_Kto_Gkto &&
            BUCHSATZ_Notiz_automatisch_einblenden == o.BUCHSATZ_Notiz_automatisch_einblenden &&
            BUCHSATZ_SkontoSachverhalt == o.BUCHSATZ_SkontoSachverhalt &&
            BUCHVORSCHL_DlgZahlungenAuto == o.BUCHVORSCHL_DlgZahlungenAuto &&
            BUCHVORSCHL_Modus == o.BUCHVORSCHL_Modus &&
            BUCHVORSCHL_VereinfachtesElektrBankbuchen == o.BUCHVORSCHL_VereinfachtesElektrBankbuchen &&
            BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten == o.BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten &&
            BUCHVORSCHL_DoppelklickAutomatikBisSelektion == o.BUCHVORSCHL_DoppelklickAutomatikBisSelektion &&
            BUCHVORSCHL_AutomatikNichtAnhalten == o.BUCHVORSCHL_AutomatikNichtAnhalten &&
            BUCHVORSCHL_Verrechnungskonto == o.BUCHVORSCHL_Verrechnungskonto &&
            BUCHVORSCHL_ZuKlaerende == o.BUCHVORSCHL_ZuKlaerende &&
            BUCHVORSCHL_BabuFensterImHauptrahmen == o.BUCHVORSCHL_BabuFensterImHauptrahmen &&
            BUCHVORSCHL_BabuFensterAutomatischOeffnen == o.BUCHVORSCHL_BabuFensterAutomatischOeffnen &&
            BUCHVORSCHL_BabuBelegverknAutomUebnehmen == o.BUCHVORSCHL_BabuBelegverknAutomUebnehmen &&
            LLSACH_DE_Gewaehlt == o.LLSACH_DE_Gewaehlt &&
            LLSACH_AT_Gewaehlt == o.LLSACH_AT_Gewaehlt &&
            LLSACH_DE_Letzter == o.LLSACH_DE_Letzter &&
            LLSACH_AT_Letzter == o.LLSACH_AT_Letzter &&
            LLSACH_Modus == o.LLSACH_Modus &&
            LLSACH_Empf_DE_Gewaehlt == o.LLSACH_Empf_DE_Gewaehlt &&
            LLSACH_Empf_DE_Letzter == o.LLSACH_Empf_DE_Letzter &&
            LLSACH_Empf_Modus == o.LLSACH_Empf_Modus &&
            PVIMPORT_Pfad == o.PVIMPORT_Pfad &&
            PVIMPORT_Pfad_List == o.PVIMPORT_Pfad_List &&
            PVIMPORT_DateiNachImportLoeschen == o.PVIMPORT_DateiNachImportLoeschen &&
            UMFANG_Buchungszeile == o.UMFANG_Buchungszeile &&
            UMFANG_Buchungszeile_JA == o.UMFANG_Buchungszeile_JA &&
            ASCIIIMPORT_Pfad == o.ASCIIIMPORT_Pfad &&
            ASCIIIMPORT_Pfad_List == o.ASCIIIMPORT_Pfad_List &&
            ASCIIIMPORT_DateiNachImportLoeschen == o.ASCIIIMPORT_DateiNachImportLoeschen &&
            ASCIIIMPORT_AxUseKut == o.ASCIIIMPORT_AxUseKut &&
            ASCIIIMPORT_AxKutTabelle == o.ASCIIIMPORT_AxKutTabelle &&
            UMFANG_OptFelder_Buchungszeile_Belegfeld1 == o.UMFANG_OptFelder_Buchungszeile_Belegfeld1 &&
            UMFANG_OptFelder_Buchungszeile_Belegfeld2 == o.UMFANG_OptFelder_Buchungszeile_Belegfeld2 &&
            UMFANG_OptFelder_Buchungszeile_KOST1 == o.UMFANG_OptFelder_Buchungszeile_KOST1 &&
            UMFANG_OptFelder_Buchungszeile_KOST2 == o.UMFANG_OptFelder_Buchungszeile_KOST2 &&
            UMFANG_OptFelder_Buchungszeile_KOSTMenge == o.UMFANG_OptFelder_Buchungszeile_KOSTMenge &&
            UMFANG_OptFelder_Buchungszeile_KOSTDatum == o.UMFANG_OptFelder_Buchungszeile_KOSTDatum &&
            UMFANG_OptFelder_Buchungszeile_Skonto == o.UMFANG_OptFelder_Buchungszeile_Skonto &&
            UMFANG_OptFelder_Buchungszeile_Buchungstext == o.UMFANG_OptFelder_Buchungszeile_Buchungstext &&
            UMFANG_OptFelder_Buchungszeile_Stueck == o.UMFANG_OptFelder_Buchungszeile_Stueck &&
            UMFANG_OptFelder_Buchungszeile_Gewicht == o.UMFANG_OptFelder_Buchungszeile_Gewicht &&
            UMFANG_OptFelder_JABuchungszeile_Belegfeld1 == o.UMFANG_OptFelder_JABuchungszeile_Belegfeld1 &&
            UMFANG_OptFelder_JABuchungszeile_Belegfeld2 == o.UMFANG_OptFelder_JABuchungszeile_Belegfeld2 &&
            UMFANG_OptFelder_JABuchungszeile_KOST1 == o.UMFANG_OptFelder_JABuchungszeile_KOST1 &&
            UMFANG_OptFelder_JABuchungszeile_KOST2 == o.UMFANG_OptFelder_JABuchungszeile_KOST2 &&
            UMFANG_OptFelder_JABuchungszeile_KOSTMenge == o.UMFANG_OptFelder_JABuchungszeile_KOSTMenge &&
            UMFANG_OptFelder_JABuchungszeile_KOSTDatum == o.UMFANG_OptFelder_JABuchungszeile_KOSTDatum &&
            UMFANG_OptFelder_JABuchungszeile_Skonto == o.UMFANG_OptFelder_JABuchungszeile_Skonto &&
            UMFANG_OptFelder_JABuchungszeile_Buchungstext == o.UMFANG_OptFelder_JABuchungszeile_Buchungstext &&
            UMFANG_OptFelder_JABuchungszeile_Stueck == o.UMFANG_OptFelder_JABuchungszeile_Stueck &&
            UMFANG_OptFelder_JABuchungszeile_Gewicht == o.UMFANG_OptFelder_JABuchungszeile_Gewicht &&
            UMFANG_SchleppFelder_Buchungszeile == o.UMFANG_SchleppFelder_Buchungszeile &&
            UMFANG_SchleppFelder_JABuchungszeile == o.UMFANG_SchleppFelder_JABuchungszeile &&
            UMFANG_MussFelder_Buchungszeile == o.UMFANG_MussFelder_Buchungszeile &&
            UMFANG_MussFelder_JABuchungszeile == o.UMFANG_MussFelder_JABuchungszeile &&
            STAPELV_FuehrungsNullen_abschn == o.STAPELV_FuehrungsNullen_abschn &&
            STAPELV_Kostenstelle_konvertieren == o.STAPELV_Kostenstelle_konvertieren &&
            STAPELV_KostKonv_Kost1 == o.STAPELV_KostKonv_Kost1 &&
            STAPELV_KostKonv_Kost2 == o.STAPELV_KostKonv_Kost2 &&
            STAPELV_PruefDoppBuch_Debitoren == o.STAPELV_PruefDoppBuch_Debitoren &&
            STAPELV_PruefDoppBuch_Kreditoren == o.STAPELV_PruefDoppBuch_Kreditoren &&
            STAPELV_HinweiseFehlerIbanZusammenfassen == o.STAPELV_HinweiseFehlerIbanZusammenfassen &&
            NABU_Textschluessel_Autom_Ergaenzen == o.NABU_Textschluessel_Autom_Ergaenzen &&
            ZABIL_Dienstleistungsart == o.ZABIL_Dienstleistungsart &&
            ZABIL_ImportExport == o.ZABIL_ImportExport &&
            ZABIL_Land == o.ZABIL_Land &&
            DIGIBELEG_Buchungsinfos_uebergeben == o.DIGIBELEG_Buchungsinfos_uebergeben &&
            DIGIBELEG_Buchungsinfos_Quellsystem == o.DIGIBELEG_Buchungsinfos_Quellsystem &&
            DIGIBELEG_Uebernahme_Verschlagwortung == o.DIGIBELEG_Uebernahme_Verschlagwortung &&
            RUECKLASTSCHRIFT_Buchen_Aktivieren == o.RUECKLASTSCHRIFT_Buchen_Aktivieren &&
            RUECKLASTSCHRIFT_Aufwand_Konto == o.RUECKLASTSCHRIFT_Aufwand_Konto &&
            RUECKLASTSCHRIFT_Aufwand_Kost1 == o.RUECKLASTSCHRIFT_Aufwand_Kost1 &&
            RUECKLASTSCHRIFT_Aufwand_Kost2 == o.RUECKLASTSCHRIFT_Aufwand_Kost2 &&
            RUECKLASTSCHRIFT_Forderungsart == o.RUECKLASTSCHRIFT_Forderungsart &&
            RUECKLASTSCHRIFT_Weiterbelastung_Konto == o.RUECKLASTSCHRIFT_Weiterbelastung_Konto &&
            RUECKLASTSCHRIFT_Weiterbelastung_Kost1 == o.RUECKLASTSCHRIFT_Weiterbelastung_Kost1 &&
            RUECKLASTSCHRIFT_Weiterbelastung_Kost2 == o.RUECKLASTSCHRIFT_Weiterbelastung_Kost2 &&
            FINANZRECHNUNG_SonstAuszahl_Konto == o.FINANZRECHNUNG_SonstAuszahl_Konto &&
            FINANZRECHNUNG_SonstAuszahl_Kost1 == o.FINANZRECHNUNG_SonstAuszahl_Kost1 &&
            FINANZRECHNUNG_SonstAuszahl_Kost2 == o.FINANZRECHNUNG_SonstAuszahl_Kost2 &&
            FINANZRECHNUNG_SonstEinzahl_Konto == o.FINANZRECHNUNG_SonstEinzahl_Konto &&
            FINANZRECHNUNG_SonstEinzahl_Kost1 == o.FINANZRECHNUNG_SonstEinzahl_Kost1 &&
            FINANZRECHNUNG_SonstEinzahl_Kost2 == o.FINANZRECHNUNG_SonstEinzahl_Kost2 &&
            BUCHSATZ_Kost1_ErfassenPruefen.Equals(o.BUCHSATZ_Kost1_ErfassenPruefen) &&
            BUCHSATZ_Kost2_ErfassenPruefen.Equals(o.BUCHSATZ_Kost2_ErfassenPruefen) &&
            WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen.Equals(o.WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen) &&
            WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv.Equals(o.WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv) &&
            WAEHRUNGSUMRECHNUNG_Ertragskonto.Equals(o.WAEHRUNGSUMRECHNUNG_Ertragskonto) &&
            WAEHRUNGSUMRECHNUNG_Aufwandskonto.Equals(o.WAEHRUNGSUMRECHNUNG_Aufwandskonto) &&
            KONTENBESCHR_DialogAutomatikPersonenkonto.Equals(o.KONTENBESCHR_DialogAutomatikPersonenkonto) &&
            KONTENBESCHR_DialogAutomatikSachkonto.Equals(o.KONTENBESCHR_DialogAutomatikSachkonto))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            int hash = ANSICHT_PN_NeueGruppe.GetHashCode();
            hash = (hash * 397) ^ WAEHRUNGSUMRECHNUNG_Ertragskonto.GetHashCode();
            hash = (hash * 397) ^ WAEHRUNGSUMRECHNUNG_Aufwandskonto.GetHashCode();
            return hash;
        }

        #region ISettings-Interface

        /// <summary>
        /// A plain flag: writing it has no side effects and raises no event. SetPropertyValue sets
        /// it on a real change, and the constructors and Clone assign it explicitly.
        /// </summary>
        public bool IsDirty
        {
            get { return isdirty; }
            set { isdirty = value; }
        }

        /// <summary>
        /// Has no body, so calling it before saving changes nothing, inactive overrides included.
        /// </summary>
        public void PrepareSaving()
        {
        }

        #endregion
        #endregion

        #region ICloneable

        /// <summary>
        /// Builds the copy with the parameterless constructor, so any pending ctorInit_ override is
        /// consumed by the clone. The clone's own client flags come from those overrides, not from
        /// this instance.
        /// </summary>
        public object Clone()
        {
            BuchenProperties clonedProps = new BuchenProperties();
            // The defaults the constructor just loaded are discarded and replaced by this
            // instance's entries, so the clone's values do not depend on its own client flags.
            clonedProps.m_properties.Clear();
            // Entries are added under the same keys and in this instance's enumeration order.
            foreach (KeyValuePair<string, PropertyEntry> entry in this.m_properties)
            {
                clonedProps.m_properties.Add(entry.Key, entry.Value.Copy());
            }
            // Copied last because the constructor reset IsDirty to false.
            // InactivePropertiesEnabled is not copied and stays at the constructor's true.
            clonedProps.IsDirty = this.IsDirty;
            return clonedProps;
        }

        #endregion
    }
}
