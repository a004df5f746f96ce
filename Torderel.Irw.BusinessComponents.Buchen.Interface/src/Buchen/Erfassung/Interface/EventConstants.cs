using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// konstanten fuer die events der arbeitsobjekte
    /// </summary>
    public static class EventConstants
    {
        /// <summary>
        /// Der Wert eines Controls wurde überprüft
        /// </summary>
        public const string ValueValidated = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ValueValidated";

        /// <summary>
        /// Der wert eines Controls wurde geändert
        /// </summary>
        public const string ValueChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ValueChanged";

        /// <summary>
        /// Für den Extender hat sich das Konto geaendert.
        /// </summary>
        public const string ExtenderAccountChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ExtenderAccountChanged";

        /// <summary>
        /// Für den nabu Extender hat sich das Konto geändert
        /// </summary>
        public const string NabuExtenderAccountChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.NabuExtenderAccountChanged";

        /// <summary>
        /// Für den AHK-Extender hat sich das Konto geaendert.
        /// </summary>
        public const string AhkExtenderAccountChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AhkExtenderAccountChanged";

        /// <summary>
        /// setze Focus im AHK-Kontomaske 
        /// </summary>
        public const string SetFocusToAhkKontoView = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetFocusToAhkKontoView";

        /// <summary>
        /// Der wert eines Controls wurde überprüft
        /// </summary>
        public const string ValueChecked = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ValueChecked";

        /// <summary>
        /// Die Extenderdaten werden gelöscht
        /// </summary>
        public const string ClearExtenderData = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClearExtenderData";

        /// <summary>
        /// Der Wert des Extenders wird ohne Meldung gelöscht
        /// </summary>
        public const string ClearExtenderDataSilent = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClearExtenderDataSilent";

        /// <summary>
        /// Die Extenderdaten können ausgelesen werden
        /// </summary>
        public const string GetExtenderData = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GetExtenderData";

        /// <summary>
        /// Die Extenderdaten können ausgelesen werden (ohne Messageboxen)
        /// </summary>
        public const string GetExtenderDataSilent = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GetExtenderDataSilent";

        /// <summary>
        /// Die Daten im KontoView aktualisieren
        /// </summary>
        public const string RefreshBinding = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.RefreshBinding";

        /// <summary>
        /// Die Extenderdaten können ausgelesen werden
        /// </summary>
        public const string GetGeneralumkehrExtenderData = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GetGeneralumkehrExtenderData";

        /// <summary>
        /// Die Extenderdaten können ausgelesen werden (für den Generalumkehrdialog im Nabu)
        /// </summary>
        public const string GetNabuGeneralumkehrExtenderData = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GetNabuGeneralumkehrExtenderData";

        /// <summary>
        /// Die Buchungsdaten Werte können ausgelesen werden
        /// </summary>
        public const string CreateGeneralumkehrbuchung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CreateGeneralumkehrbuchung";

        /// <summary>
        /// generiert den Beleg-Key aus den Felder fuer die Buchungsmaske
        /// </summary>
        public const string GenerateBelegKey = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GenerateBelegKey";

        /// <summary>
        /// generiert den Beleg-Key aus den Felder fuer die AHK
        /// </summary>
        public const string GenerateAhkBelegKey = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GenerateAhkBelegKey";

        /// <summary>
        /// generiert den Beleg-Key aus den Felder fuer die NABU
        /// </summary>
        public const string GenerateNabuBelegKey = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GenerateNabuBelegKey";

        /// <summary>
        /// Der Belegkey wurde generiert
        /// </summary>
        public const string BelegKeyGenerated = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BelegKeyGenerated";

        /// <summary>
        /// Der AHK-Belegkey wurde generiert
        /// </summary>
        public const string AhkBelegKeyGenerated = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AhkBelegKeyGenerated";

        /// <summary>
        /// Wird nach dem Kopieren des Mehrfachbelegs versendet. Die vorher gefüllten Extenderdaten sind von den Extendern abzuholen und an den Extender der Kontomaske zu setzen.
        /// </summary>
        public const string CopyExtenderData = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CopyExtenderData";

        /// <summary>
        /// Wird nach dem Kopieren des Mehrfachbelegs versendet. Die vorher gefüllten Beleginfos sind von den Extendern abzuholen und an den Extender der Kontomaske zu setzen.
        /// </summary>
        public const string CopyBelegInfo = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CopyBelegInfo";

        /// <summary>
        /// Der Beleglink wird gesetzt
        /// </summary>
        public const string SetBelegLink = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetBelegLink";

        /// <summary>
        /// The value ends in this constant's own name under the Erfassung.Interface path. It is a
        /// different string from Schleppe, SchleppeBelegDatum, SchleppeAufteilungFelder and
        /// CopyField declared further down. A handler registered for one of those is not reached
        /// through this topic, and renaming any of them changes which sides pair up.
        /// </summary>
        public const string SchleppeFelder = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SchleppeFelder";

        /// <summary>
        /// Sibling of SchleppeFelder with the word Aufteilung inserted. The two values share a long
        /// common prefix and differ only in that middle word. A slip in a hand-typed copy can
        /// therefore point silently at the other topic instead of failing, and referencing the
        /// constant avoids that.
        /// </summary>
        public const string SchleppeAufteilungFelder = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SchleppeAufteilungFelder";

        /// <summary>
        /// setzt den Bruttoumsatz wie er im Umsatzfeld steht ins Aufteilungfeld (fertige Aufteilung)
        /// </summary>
        public const string SetBruttoUmsatz = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetBruttoUmsatz";

        /// <summary>
        /// setzt den Nettoumsatz wie er im Umsatzfeld steht ins Aufteilungfeld (fertige Aufteilung)
        /// </summary>
        public const string SetNettoUmsatz = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetNettoUmsatz";

        /// <summary>
        /// Der Restskonto-Betrag wird in die Aufteilung übernommen
        /// </summary>
        public const string DoRestskontoInAufteilung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.DoRestskontoInAufteilung";

        /// <summary>
        /// Die letzte ZahlBuchung wird als Vorbelegung übernommen
        /// </summary>
        public const string VorbelegenZahlBuchung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.VorbelegenZahlBuchung";

        /// <summary>
        ///  der datenbestand der in der buchungsmaske angezeigt wird hat sich geaendert
        /// </summary>
        public const string BuchenDataChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BuchenDataChanged";

        /// <summary>
        /// der Datenbestand des AHK-KontenView hat sich geändert
        /// </summary>
        public const string AhkBuchenDataChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AhkBuchenDataChanged";

        /// <summary>
        /// Der datenbestand des NABU-Kontenview hat sich geändert
        /// </summary>
        public const string NabuBuchenDataChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.NabuBuchenDataChanged";

        /// <summary>
        /// den Focus setzen
        /// </summary>
        public const string SetFocus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetFocus";

        /// <summary>
        /// This is not the same topic as EnableAllFields further down, which is described as
        /// "Enable All Fields again". The two values put the words in a different order,
        /// AllFieldsEnabled against EnableAllFields, and nothing here links them. When changing
        /// either one, check which string each side actually uses.
        /// </summary>
        public const string AllFieldsEnabled = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AllFieldsEnabled";

        /// <summary>
        /// The value ends in PressedAufteilen, not in the constant's own name. Rebuilding the
        /// string from the constant name therefore gives a different topic. It is also separate
        /// from AufteilenChanged, whose value ends in AufteilenChanged.
        /// </summary>
        public const string Aufteilen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PressedAufteilen";

        /// <summary>
        /// This has the same naming split as Aufteilen: the constant is ZahlungenBuchen, but its
        /// value ends in PressedZahlungenBuchen. Code that matches on the literal text has to use
        /// the Pressed form. Code that uses the constant is not affected by the difference.
        /// </summary>
        public const string ZahlungenBuchen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PressedZahlungenBuchen";

        /// <summary>
        /// This is the third Pressed-prefixed value and has the same form as ZahlungenBuchen above;
        /// its value ends in PressedRechnungenBuchen. Changing the prefix on only one of these
        /// three would make the set inconsistent for anything that matches the literal strings.
        /// </summary>
        public const string RechnungenBuchen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PressedRechnungenBuchen";

        /// <summary>
        /// The value ends in its own name, without the Pressed prefix used by the three constants
        /// just above. It is separate from VorbelegenZahlBuchung declared earlier: the two names
        /// share a word but are different topics.
        /// </summary>
        public const string VorschlagVorbelegen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.VorschlagVorbelegen";

        /// <summary>
        /// Topic für die Überprüfung der Esc-Taste
        /// </summary>
        public const string PressedEscape = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PressedEscape";

        /// <summary>
        /// Bei gesetztem Flag ist die digitale Beleginformation vollständig 
        /// </summary>
        public const string DigitalBelegDataCompleted = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.DigitalBelegDataCompleted";

        /// <summary>
        /// Fordert den Workflow auf offene Posten zu suchen
        /// </summary>
        public const string RequestOposDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.RequestOposDialog";

        /// <summary>
        /// Fordert den Workflow auf Anzahlungen zu suchen
        /// </summary>
        public const string RequestAnzahlungsDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.RequestAnzahlungsDialog";

        /// <summary>
        /// Fordert den Workflow zum Anzeigen zusätzlicher Informationen
        /// </summary>
        public const string RequestZusatzinformationDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.RequestZusatzinformationDialog";

        /// <summary>
        /// Zeigt den OP-Abgleich an
        /// </summary>
        public const string ShowOposDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowOposDialog";

        /// <summary>
        /// Zeigt die Anzahlungsmaske an
        /// </summary>
        public const string ShowAnzahlungsDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowAnzahlungsDialog";

        /// <summary>
        /// Prüft ob ein WKZ in der Währungsdifferenzmaske erfasst werden muss
        /// </summary>
        public const string ShowWaehrungsdifferenzDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowWaehrungsdifferenzDialog";

        /// <summary>
        /// Zeige EU-Info
        /// </summary>
        public const string ShowEUInfoDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowEUInfoDialog";

        /// <summary>
        /// Prüfe EU-Info
        /// </summary>
        public const string CheckEUInfoDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckEUInfoDialog";

        /// <summary>
        /// Prüfe LuL-Sachverhalt
        /// </summary>
        public const string CheckLuLSachverhaltsDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckLuLSachverhaltsDialog";

        /// <summary>
        /// Zeigt Dialog "Umsatzsteuerart im Debitor verändert" an
        /// </summary>
        public const string ShowUstArtWechsel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowUstArtWechsel";

        /// <summary>
        /// Zeigt den Dialog für den Steuerschlüssel 49 an
        /// </summary>
        public const string ShowSteuerschl49 = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowSteuerschl49";

        /// <summary>
        /// Prüft Steuerschlüssel 49 Soll / Ist
        /// </summary>
        public const string CheckSteuerschl49SollIst = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckSteuerschl49SollIst";

        /// <summary>
        /// Zeigt ZI an 
        /// </summary>
        public const string ShowZI = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ShowZI";

        /// <summary>
        /// Topic für durchgeführtes insert in SuperList
        /// </summary>
        public const string Inserted = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Inserted";

        /// <summary>
        /// Topic für durchgeführtes update in SuperList
        /// </summary>
        public const string Updated = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Updated";

        /// <summary>
        /// Topic für durchgeführtes Delete in SuperList
        /// </summary>
        public const string Deleted = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Deleted";

        /// <summary>
        /// Topic für plus gedrückt, obwohl PlusF3-Focus nicht gesetzt ist
        /// </summary>
        public const string PlusPressed = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PlusPressed";

        /// <summary>
        /// Topic für die Initialisierung des Focus ganz am Anfang der Maske ans Aufteilungsfeld
        /// </summary>
        public const string InitFocus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.InitFocus";

        /// <summary>
        /// Topic für das Updaten der F6Liste
        /// </summary>
        public const string UpdateF6Focus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.UpdateF6Focus";

        /// <summary>
        /// Topic für das Zurücksetzen des F6-Focus
        /// </summary>
        public const string ResetF6Focus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ResetF6Focus";

        /// <summary>
        /// Topic für die Muss-Felder Überprüfung
        /// </summary>
        public const string CheckMussFelder = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckMussFelder";

        /// <summary>
        /// Topic für die Plausiüberprüfung der Belegfelder
        /// </summary>
        public const string CheckBelegfelder = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckBelegfelder";

        /// <summary>
        /// Topic für die Überprüfung vor dem Buchen.
        /// </summary>
        public const string CheckBeforeBuchen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CheckBeforeBuchen";

        /// <summary>
        /// Topic für das Schleppen von EinzelFeldern
        /// </summary>
        public const string CopyField = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.CopyField";

        /// <summary>
        /// Topic zum Start der Skontoprüfung in zusätzlichen Funktionen.
        /// </summary>
        public const string StartSkontopruefung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.StartSkontopruefung";

        /// <summary>
        /// SH-Kennzeichen im BU-Gegenkonto hat sich geändert.
        /// </summary>
        public const string BuGegenkontoGetrenntChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BuGegenkontoGetrenntChanged";

        /// <summary>
        /// First of four ...Changed topics declared back to back, next to
        /// NotizenAutomatischEinblendenChanged, whose comment calls it a message for a change of
        /// that setting. All four follow the plain pattern, with the constant name appended to the
        /// Erfassung.Interface path.
        /// </summary>
        public const string UmfangBuchungszeileChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.UmfangBuchungszeileChanged";
        /// <summary>
        /// This is distinct from AccountChanged, ExtenderAccountChanged and the other account
        /// topics in this class. Only the exact string decides which sides meet, so similar wording
        /// in the names links nothing.
        /// </summary>
        public const string EingabeUnterstuetzungKontoChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.EingabeUnterstuetzungKontoChanged";
        /// <summary>
        /// The SKR14 part of the name appears unchanged in the value. Because this is a
        /// compile-time constant, any assembly built against an earlier value keeps that earlier
        /// string until it is rebuilt.
        /// </summary>
        public const string TextschluesselErfassungSKR14Changed = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.TextschluesselErfassungSKR14Changed";
        /// <summary>
        /// This is separate from CheckBelegfelder and GenerateBelegKey, whose names also mention
        /// Beleg fields. Each one is its own string, and they share nothing but the common path
        /// prefix.
        /// </summary>
        public const string Belegfeld1AutomatikChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Belegfeld1AutomatikChanged";

        /// <summary>
        /// Message für Änderung NotizenAutomatischEinblenden
        /// </summary>
        public const string NotizenAutomatischEinblendenChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.NotizenAutomatischEinblendenChanged";

        /// <summary>
        /// BestandChangedInStapel
        /// </summary>
        public const string BestandChangedInStapel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BestandChangedInStapel";

        /// <summary>
        /// Enable All Fields again
        /// </summary>
        public const string EnableAllFields = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.EnableAllFields";

        /// <summary>
        /// WKZ-ImFib ändern
        /// </summary>
        public const string ChangeWaehrungskennzeichen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ChangeWaehrungskennzeichen";

        /// <summary>
        /// Buche-Button gedrückt.
        /// </summary>
        public const string Buche = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Buche";

        /// <summary>
        /// Buchungszeile komplett zurücksetzen.
        /// </summary>
        public const string ClearBuchungszeile = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClearBuchungszeile";

        /// <summary>
        /// Schleppe-Button gedrückt.
        /// </summary>
        public const string Schleppe = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Schleppe";

        /// <summary>
        /// Ermittle USt-Schlüssel für Sachkonto.
        /// </summary>
        public const string GeneriereUstSchluessel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.GeneriereUstSchluessel";

        /// <summary>
        /// Control setzt Focus in seinem Subcontrol
        /// </summary>
        public const string ErrorContainerSetFocus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ErrorContainerSetFocus";

        /// <summary>
        /// UserControl wird Validiert
        /// </summary>
        public const string ValidateControl = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ValidateControl";

        /// <summary>
        /// Alle Buchungszeilen-Controls wurden bereits angezeigt, Verhalten der Control ab hier überprüfen.
        /// </summary>
        public const string ValidateAllControls = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ValidateAllControls";

        /// <summary>
        /// Die Anpassung des NABU-Textschlüssels vor dem Buchen
        /// </summary>
        public const string BeforeKorrektur = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BeforeKorrektur";

        /// <summary>
        /// Die Anpassung der Textschlüssel-Anzeige nach der NABU-Bewegungsart
        /// </summary>
        public const string UpdateTextschluesselzeileWithNabuBewegungsart = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.UpdateTextschluesselzeileWithNabuBewegungsart";

        /// <summary>
        /// Die Korrektur-Checkbox wurde im Kontenview geändert
        /// </summary>
        public const string KorrekturChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.KorrekturChanged";

        /// <summary>
        /// Die Schnellkorrektur soll aktualisiert werden
        /// </summary>
        public const string TimeForSchnellkorrekturUpdate = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.TimeForSchnellkorrekturUpdate";

        /// <summary>
        /// Änderung der Abfragemöglichkeit ob aufgeteilt werden soll.
        /// </summary>
        public const string AufteilenChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AufteilenChanged";

        /// <summary>
        /// Änderung des Buchungsstapels -> DigiLinkWorkItem muss ermittelt werden.
        /// </summary>
        public const string ChangeStapel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ChangeStapel";

        /// <summary>
        /// Inhalt aller Controls löschen.
        /// </summary>
        public const string AllesLoeschen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AllesLoeschen";

        /// <summary>
        /// Inventar bearbeiten.
        /// </summary>
        public const string InventarBearbeiten = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.InventarBearbeiten";

        /// <summary>
        /// Zurück zur Buchungszeile
        /// </summary>
        public const string ChangeToBuchungszeile = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ChangeToBuchungszeile";

        /// <summary>
        /// Zurück zur den Auswertungen
        /// </summary>
        public const string ChangeToAuswertung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ChangeToAuswertung";

        /// <summary>
        /// VKZ wird vor dem Buchen bearbeitet/verändert
        /// </summary>
        public const string HandleVkz = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.HandleVkz";

        /// <summary>
        /// Declared next to HandleVkz, whose comment places it before booking. This value follows
        /// the same pattern, with its constant name appended to the Erfassung.Interface path.
        /// </summary>
        public const string BuchenAufVerrechnungskonto = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BuchenAufVerrechnungskonto";

        /// <summary>
        /// One of three detail topics, together with ForceDetailRefresh and SuperFreezeDetails. The
        /// comment on PositionAuswertung says ForceDetailRefresh must be forced when the position
        /// evaluation changes. FreezeDetails and SuperFreezeDetails are distinct strings, so a
        /// subscriber to one does not receive the other.
        /// </summary>
        public const string FreezeDetails = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.FreezeDetails";

        /// <summary>
        /// erzwingt das aktualisieren der Details
        /// required, wenn z.b. auskunftsdaten geaedert wurden, aber keine anderen feld sich geaendert haben
        /// </summary>
        public const string ForceDetailRefresh = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ForceDetailRefresh";

        /// <summary>
        /// This value is distinct from FreezeDetails even though both names share a word; it ends
        /// in SuperFreezeDetails. Code that has to react to both must subscribe to both constants,
        /// because nothing in this class relates them.
        /// </summary>
        public const string SuperFreezeDetails = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SuperFreezeDetails";

        /// <summary>
        /// die Positionsauswertung wurde geändert.
        /// ForceDetailRefresh muss  in diesem Fall erzwungen werden.
        /// </summary>
        public const string PositionAuswertung = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PositionAuswertung";

        /// <summary>
        /// This is not the same topic as ChangeWaehrungskennzeichen above, which is described as
        /// "WKZ-ImFib ändern". One final segment begins with Adjust and the other with Change, and
        /// nothing here links the two.
        /// </summary>
        public const string AdjustWaehrungskennzeichen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AdjustWaehrungskennzeichen";

        /// <summary>
        /// Der Belegdatum soll in das Datumsfeld geschleppt werden
        /// </summary>
        public const string SchleppeBelegDatum = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SchleppeBelegDatum";

        /// <summary>
        /// Die Konto-Information für die Warnung Minuspruefung hat sich geändert.
        /// </summary>
        public const string KassenminuspruefungInfoChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.KassenminuspruefungInfoChanged";

        /// <summary>
        /// Das aktuelle Arbeitsobjekt und der Buchungsstapelidentifikator muss aktualisiert werden.
        /// </summary>
        public const string BuchenPropertiesChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BuchenPropertiesChanged";

        /// <summary>
        /// Event fürs OK im ClientSelector
        /// </summary>
        public const string WindowCloseOk = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClientSelectionConfirmed";

        /// <summary>
        /// Event fürs Cancel im ClientSelector
        /// </summary>
        public const string WindowCloseCancel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClientSelectionCanceled";

        /// <summary>
        /// Event fürs Schließen im ClientSelector
        /// </summary>
        public const string WindowCloseSchliessen = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.ClientSelectionClosed";

        /// <summary>
        /// Unlike WindowCloseOk, whose value ends in ClientSelectionConfirmed under the Interface
        /// path, this value sits under the Erfassung.BelegGruppenController path.
        /// AbstimmsummeWindowCloseCancel and AbstimmsummeLetzteSumme below use the same path. The
        /// path is part of the topic, so moving these three to the Interface prefix would make them
        /// different topics.
        /// </summary>
        public const string AbstimmsummeWindowCloseOk = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.BelegGruppenController.AbstimmsummeWindowCloseOk";

        /// <summary>
        /// Event fürs Abstimmsummen Abbrechen
        /// </summary>
        public const string AbstimmsummeWindowCloseCancel = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.BelegGruppenController.AbstimmsummeWindowCloseCancel";

        /// <summary>
        /// Aktualisierung der Abstimmsumme
        /// </summary>
        public const string AbstimmsummeLetzteSumme = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.BelegGruppenController.AbstimmsummeLetzteSumme";

        /// <summary>
        /// Event fürs OPosKontenSuchen bei Aenderung GeldKto
        /// </summary>
        public const string OposSucheGeldKtoChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.OposSucheGeldKtoChanged";

        /// <summary>
        /// The BuchenModus enum in this namespace names None, Buchen, Schnellkorrektur and
        /// WKBErfassen. This topic string itself holds no mode value. Its value ends in its own
        /// name under the Interface path.
        /// </summary>
        public const string InitBuchenModus = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.InitBuchenModus";

        /// <summary>
        /// Plain AccountChanged is distinct from ExtenderAccountChanged,
        /// NabuExtenderAccountChanged, AhkExtenderAccountChanged and BilanzAccountChanged. Each of
        /// these five is its own string, so subscribing to this one does not pick up the extender
        /// or Bilanz topics.
        /// </summary>
        public const string AccountChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.AccountChanged";

        /// <summary>
        /// Bei Änderungen der Buchungsgegenstand geändert hat.
        /// </summary>
        public const string BilanzAccountChanged = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BilanzAccountChanged";

        /// <summary>
        /// Event fürs Erfassungsprotokolls SelectionChanged
        /// </summary>
        public const string SetFocusToGrid = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SetFocusToGrid";

        /// <summary>
        /// an alle ReResolver eine Positionierung auf der Rechnungsnummer anstoßen;
        /// requestID übergeben damit nur der korrekte Resolver reagiert
        /// </summary>
        public const string BroadcastPositioningOnRechnungsnummer = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.BroadcastPositioningOnRechnungsnummer";

        /// <summary>
        /// Resolver wurde dieser Request zugeordnet -> positioniert sich
        /// </summary>
        public const string PositioningOnRechnungsnummer = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.PositioningOnRechnungsnummer";

        /// <summary>
        /// Fordert Zusatzattribute aus einer Zusatzinformation an
        /// </summary>
        public const string GetZusatzAttribute = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.GetZusatzAttribute";

        /// <summary>
        /// Fügt ein Attribut hinzu
        /// </summary>
        public const string AddZusatzAttribut = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.AddZusatzAttribut";

        /// <summary>
        /// Ändert ein Attribut
        /// </summary>
        public const string ModifyZusatzAttribut = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.ModifyZusatzAttribut";

        /// <summary>
        /// Die Attribute sind gefordert worden
        /// </summary>
        public const string AddZusatzAttributReturnValue = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.AddZusatzAttributReturnValue";

        /// <summary>
        /// Der Dialog soll geschlossen werden
        /// </summary>
        public const string CloseDialog = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.CloseDialog";

        /// <summary>
        /// Completes the group of GetZusatzAttribute, AddZusatzAttribut, ModifyZusatzAttribut,
        /// AddZusatzAttributReturnValue and CloseDialog. All of them sit under the
        /// Erfassung.ZusatzinformationenErfassungController path rather than Interface. This is why
        /// the generically named CloseDialog still has a value that belongs only to this group.
        /// </summary>
        public const string RemoveZusatzAttribut = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.ZusatzinformationenErfassungController.RemoveZusatzAttribut";

        /// <summary>
        /// Abbruch des Bereichsweise Ändern workitems
        /// </summary>
        public const string BereichsweiseAendernCancelOperation = "topic://Torderel.Irw.BusinessComponents.Buchen.Erfassung.BereichsweiseAendernWorkItem.CancelOperation";
    }
}
