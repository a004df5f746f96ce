/*
 * Holds the fixed identifier strings that the booking component uses to name its user actions:
 * capture steps in a booking session, imports, learning-file maintenance, views, and the toolbar
 * entries that go with them. Each identifier is an internal const string, so it can be used only
 * inside this assembly and its value is inlined wherever it is referenced. Most values are dotted
 * paths that start with Torderel.Irw and usually end in the constant's own name. Toolbar
 * identifiers are the matching action identifier with the suffix .TB appended. Any use of
 * Lerndateirechnungen draws an Obsolete warning at build time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace Torderel.Irw.ApplicationComponents.Buchen.GlobalShares
{
    /// <summary>
    /// Zentrale Sammlung aller Konstanten für Aktionen-Aufrufe im Comp: Buchen
    /// </summary>
    internal static class ActionConstants
    {
        /// <summary>
        /// AbstimmsummeErfassen - Erfasst die Abstimmsumme im Vorgang.
        /// </summary>
        internal const string AbstimmsummeErfassen = "Torderel.Irw.Buchen.Erfassen.AbstimmsummeErfassen";

        /// <summary>
        /// AbstimmsummeNeu - Erfasst die Abstimmsumme im Vorgang für eine neue Beleggruppe
        /// </summary>
        internal const string AbstimmsummeNeu = "Torderel.Irw.Buchen.Erfassen.AbstimmsummeNeu";

        /// <summary>
        /// BeleggruppeSetzen - Setzt die Beleggruppe an Stelle des Cursors.
        /// </summary>
        internal const string BeleggruppeSetzen = "Torderel.Irw.Buchen.Erfassen.BeleggruppeSetzen";

        /// <summary>
        /// BelegeErfassen - Erfasst Belege im Vorgang.
        /// </summary>
        internal const string BelegeErfassen = "Torderel.Irw.Buchen.Erfassen.BelegeErfassen";

        /// <summary>
        /// Abschlussbuchungen drucken
        /// </summary>
        internal const string Abschlussbuchungen = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen";

        /// <summary>
        /// Aktion des DigiBeleg Addons
        /// </summary>
        internal const string BabuConnector = "Torderel.Irw.Buchen.Erfassen.BabuConnector";

        /// <summary>
        /// Bankkontoumsaetze
        /// </summary>
        internal const string Bankkontoumsaetze = "Torderel.Irw.Fibu.Auswertungen.FiBu.Bankkontoumsaetze";

        /// <summary>
        /// LerndateiBank
        /// </summary>
        internal const string LerndateiBank = "Torderel.Irw.Fibu.Stammdaten.Lerndatei.Bank";

        /// <summary>
        /// LerndateiKasse
        /// </summary>
        internal const string LerndateiKasse = "Torderel.Irw.Fibu.Stammdaten.Lerndatei.Kasse";

        /// <summary>
        /// Lerndateirechnungen
        /// </summary>
        [Obsolete("Remove this Action. 2 New Actions - LerndateirechnungenEingang and LerndateirechnungenAusgang!")]
        internal const string Lerndateirechnungen = "Torderel.Irw.Fibu.Stammdaten.Lerndatei.Rechnungen";

        /// <summary>
        /// LerndateirechnungenEingang - Eingangsrechnungen aus Lerndatei löschen / sortieren
        /// </summary>
        internal const string LerndateirechnungenEingang = "Torderel.Irw.Fibu.Stammdaten.Lerndatei.RechnungenEingang";

        /// <summary>
        /// LerndateirechnungenAusgang - Ausgangsrechnungen aus Lerndatei löschen / sortieren
        /// </summary>
        internal const string LerndateirechnungenAusgang = "Torderel.Irw.Fibu.Stammdaten.Lerndatei.RechnungenAusgang";

        /// <summary>
        /// LerndateiEintragErzeugen
        /// Löscht alte Lerndatei-Einträge, erstellt neue Lerndatei-Einträge
        /// </summary>
        internal const string LerndateiEintragErzeugen = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.EintragErzeugen";

        /// <summary>
        /// Anlegen WkB-Vorgang aus Batch-Betrieb
        /// </summary>
        internal const string WKBAnlegen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.WKBAnlegen";

        /// <summary>
        ///  Importieren von ZVK-Dateien
        /// </summary>
        internal const string ImportZahlungsauftragZvk = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragZvk";

        /// <summary>
        /// Importieren von DTAUS-Dateien
        /// </summary>
        internal const string ImportZahlungsauftragDtaus = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragDtaus";

        /// <summary>
        /// Importieren von Retourendateien
        /// </summary>
        internal const string ImportZahlungsauftragRetour = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragRetour";

        /// <summary>
        /// Buchungsvorschläge erzeugen
        /// </summary>
        internal const string BuchungsvorschlaegeErzeugen = "Torderel.Irw.Buchen.Erfassen.BuchVorschl.Erzeugen";

        /// <summary>
        /// WiederkBuchungenErfassen
        /// </summary>
        internal const string WiederkBuchungenErfassen = "Torderel.Irw.Buchen.Erfassen.WiederkBuch.Erfassen";

        /// <summary>
        /// WiederkBuchungenVerarbeitenTree
        /// </summary>
        internal const string WiederkBuchungenVerarbeitenTree = "Torderel.Irw.Buchen.Erfassen.WiederkBuch.Verarbeiten.Tree";

        /// <summary>
        /// WiederkBuchungenVerarbeitenMenue
        /// </summary>
        internal const string WiederkBuchungenVerarbeitenMenue = "Torderel.Irw.Buchen.Erfassen.WiederkBuch.Verarbeiten.Menue";

        /// <summary>
        /// Naturalbuchungen
        /// </summary>
        internal const string Naturalbuchungen = "Torderel.Irw.Buchen.Erfassen.NaturalvorgaengeBuchen";

        /// <summary>
        /// AHKWerte
        /// </summary>
        internal const string AHKWerte = "Torderel.Irw.Buchen.Erfassen.AHKWerte";

        /// <summary>
        /// ChangeBuchung
        /// </summary>
        internal const string ChangeBuchung = "Torderel.Irw.Buchen.Erfassen.ChangeBuchung";

        /// <summary>
        /// CopyBuchung - Kopiert Buchung
        /// </summary>
        internal const string CopyBuchung = "Torderel.Irw.Buchen.Erfassen.CopyBuchung";

        /// <summary>
        /// DeleteBuchungen - Löscht Buchungen
        /// </summary>
        internal const string DeleteBuchungen = "Torderel.Irw.Buchen.Erfassen.DeleteBuchungen";

        /// <summary>
        /// GeneralumkehrbuchungErstellen
        /// </summary>
        internal const string GeneralumkehrbuchungErstellen = "Torderel.Irw.Buchen.Erfassen.GeneralumkehrbuchungErstellen";

        /// <summary>
        /// BuchungenBereichsweiseAendern - BuchungenBereichsweiseAendern
        /// </summary>
        internal const string BuchungenBereichsweiseAendern = "Torderel.Irw.Buchen.Erfassen.BuchungenBereichsweiseAendern";

        /// <summary>
        /// FeldKopieren - FeldKopieren
        /// </summary>
        internal const string FeldKopieren = "Torderel.Irw.Buchen.Erfassen.FeldKopieren";

        /// <summary>
        /// NeuNummerieren - NeuNummerieren
        /// </summary>
        internal const string NeuNummerieren = "Torderel.Irw.Buchen.Erfassen.NeuNummerieren";

        /// <summary>
        /// KontoAuswahl - KontoAuswahl
        /// </summary>
        internal const string KontoAuswahl = "Torderel.Irw.Buchen.Erfassen.KontoAuswahl";

        /// <summary>
        /// GegenkontoAuswahl - GegenkontoAuswahl
        /// </summary>
        internal const string GegenkontoAuswahl = "Torderel.Irw.Buchen.Erfassen.GegenkontoAuswahl";

        /// <summary>
        /// BeschrKonto - BeschrKonto
        /// </summary>
        internal const string BeschrKonto = "Torderel.Irw.Buchen.Erfassen.BeschrKonto";

        /// <summary>
        /// BeschrGegenkonto - BeschrGegenkonto
        /// </summary>
        internal const string BeschrGegenkonto = "Torderel.Irw.Buchen.Erfassen.BeschrGegenkonto";

        /// <summary>
        /// NotizKonto - NotizKonto
        /// </summary>
        internal const string NotizKonto = "Torderel.Irw.Buchen.Erfassen.NotizKonto";

        /// <summary>
        /// NotizGegenkonto - NotizGegenkonto
        /// </summary>
        internal const string NotizGegenkonto = "Torderel.Irw.Buchen.Erfassen.NotizGegenkonto";

        /// <summary>
        /// EuInfoEingeben - EuInfoEingeben
        /// </summary>
        internal const string EuInfoEingeben = "Torderel.Irw.Buchen.Erfassen.EuInfoEingeben";

        /// <summary>
        /// LuLSVAuswaehlen - LuLSVAuswaehlen
        /// </summary>
        internal const string LuLSVAuswaehlen = "Torderel.Irw.Buchen.Erfassen.LuLSVAuswaehlen";

        /// <summary>
        /// SkontoSVAuswaehlen - SkontoSVAuswaehlen
        /// </summary>
        internal const string SkontoSVAuswaehlen = "Torderel.Irw.Buchen.Erfassen.SkontoSVAuswaehlen";

        /// <summary>
        /// EuVstVerguetungErfassen - EuVstVerguetungErfassen
        /// </summary>
        internal const string EuVstVerguetungErfassen = "Torderel.Irw.Buchen.Erfassen.EuVstVerguetungErfassen";

        /// <summary>
        /// USt49SVAuswaehlen - USt49SVAuswaehlen
        /// </summary>
        internal const string USt49SVAuswaehlen = "Torderel.Irw.Buchen.Erfassen.USt49SVAuswaehlen";

        /// <summary>
        /// OposInfoEingeben - OposInfoEingeben
        /// </summary>
        internal const string OposInfoEingeben = "Torderel.Irw.Buchen.Erfassen.OposInfoEingeben";

        /// <summary>
        /// AnzahlungsInfoEingeben - AnzahlungsInfoEingeben
        /// </summary>
        internal const string AnzahlungsInfoEingeben = "Torderel.Irw.Buchen.Erfassen.AnzahlungsInfoEingeben";

        /// <summary>
        /// BuchungsTexte - BuchungsTexte
        /// </summary>
        internal const string BuchungsTexte = "Torderel.Irw.Buchen.Erfassen.BuchungsTexte";

        /// <summary>
        /// KtoBeschrBuchungsText - KtoBeschrBuchungsText
        /// </summary>
        internal const string KtoBeschrBuchungsText = "Torderel.Irw.Buchen.Erfassen.KtoBeschrBuchungsText";

        /// <summary>
        /// GKtoBeschrBuchungsText - GKtoBeschrBuchungsText
        /// </summary>
        internal const string GKtoBeschrBuchungsText = "Torderel.Irw.Buchen.Erfassen.GKtoBeschrBuchungsText";

        /// <summary>
        /// UStArtSchlWechseln - UStArtSchlWechseln
        /// </summary>
        internal const string UStArtSchlWechseln = "Torderel.Irw.Buchen.Erfassen.UStArtSchlWechseln";

        /// <summary>
        /// ZABILDienstleistungen - ZABILDienstleistungen
        /// </summary>
        internal const string ZABILDienstleistungen = "Torderel.Irw.Buchen.Erfassen.ZABILDienstleistungen";

        /// <summary>
        /// ZABILLoeschen - ZABILLoeschen
        /// </summary>
        internal const string ZABILLoeschen = "Torderel.Irw.Buchen.Erfassen.ZABILLoeschen";

        /// <summary>
        /// AnpassungsbuchungKennzeichnen - AnpassungsbuchungKennzeichnen
        /// </summary>
        internal const string AnpassungsbuchungKennzeichnen = "Torderel.Irw.Buchen.Erfassen.AnpassungsbuchungKennzeichnen";

        /// <summary>
        /// AufhebungBuchungsbeschraenkung
        /// </summary>
        internal const string AufhebungBuchungsbeschraenkung = "AufhebungBuchungsbeschraenkung";

        /// <summary>
        /// AlleHinwEntfernen - AlleHinwEntfernen
        /// </summary>
        internal const string AlleHinwEntfernen = "Torderel.Irw.Buchen.Erfassen.AlleHinwEntfernen";

        /// <summary>
        /// AlleFehlBuchungenLoeschen - AlleFehlBuchungenLoeschen
        /// </summary>
        internal const string AlleFehlBuchungenLoeschen = "Torderel.Irw.Buchen.Erfassen.AlleFehlBuchungenLoeschen";

        /// <summary>
        /// AlleBuchungsVorschlLoeschen - AlleBuchungsVorschlLoeschen
        /// </summary>
        internal const string AlleBuchungsVorschlLoeschen = "Torderel.Irw.Buchen.Erfassen.AlleBuchungsVorschlLoeschen";

        /// <summary>
        /// StapelWechsel - Setzt eine Anzahl per DefaultFile definierter Werte im Vorgang.
        /// </summary>
        internal const string StapelWechsel = "Torderel.Irw.Buchen.Erfassen.StapelWechsel";

        /// <summary>
        /// SkontoPruefung - SkontoPruefung
        /// </summary>
        internal const string SkontoPruefung = "Torderel.Irw.Buchen.Erfassen.SkontoPruefung";

        /// <summary>
        /// Beleg1AutoErhoehen - Stellt die Belegnummer automatisch auf die des letzten Belegs plus eins
        /// </summary>
        internal const string Beleg1AutoErhoehen = "Torderel.Irw.Buchen.Erfassen.Beleg1AutoErhoehen";

        /// <summary>
        /// Waehrungsumrechnung - Waehrung anzeigen
        /// </summary>
        internal const string Waehrungsumrechnung = "Torderel.Irw.Buchen.Erfassen.Waehrungsumrechnung";

        /// <summary>
        /// KassenMinus - KassenMinus anzeigen
        /// </summary>
        internal const string KassenMinus = "Torderel.Irw.Buchen.Erfassen.KassenMinus";

        /// <summary>
        /// AufteilungStarten  
        /// </summary>
        internal const string AufteilungStarten = "Torderel.Irw.Buchen.Erfassen.AufteilungStarten";

        /// <summary>
        /// AufteilungBeenden  
        /// </summary>
        internal const string AufteilungBeenden = "Torderel.Irw.Buchen.Erfassen.AufteilungBeenden";

        /// <summary>
        /// ZahlungenBuchen  
        /// </summary>
        internal const string ZahlungenBuchen = "Torderel.Irw.Buchen.Erfassen.ZahlungenBuchen";

        /// <summary>
        /// RechnungenBuchen  
        /// </summary>
        internal const string RechnungenBuchen = "Torderel.Irw.Buchen.Erfassen.RechnungenBuchen";

        /// <summary>
        /// ZahlungenBeenden  
        /// </summary>
        internal const string ZahlungenBeenden = "Torderel.Irw.Buchen.Erfassen.ZahlungenBeenden";

        /// <summary>
        /// RechnungenBeenden  
        /// </summary>
        internal const string RechnungenBeenden = "Torderel.Irw.Buchen.Erfassen.RechnungenBeenden";

        /// <summary>
        /// AllesLoeschen 
        /// </summary>
        internal const string AllesLoeschen = "Torderel.Irw.Buchen.Erfassen.AllesLoeschen";

        /// <summary>
        /// AuftragsInfo - AuftragsInfo
        /// </summary>
        internal const string AuftragsInfo = "Torderel.Irw.Buchen.Erfassen.AuftragsInfo";

        /// <summary>
        /// BuchenAufVerrechnungskonto - BuchenAufVerrechnungskonto
        /// </summary>
        internal const string BuchenAufVerrechnungskonto = "Torderel.Irw.Buchen.Erfassen.BuchenAufVerrechnungskonto";

        /// <summary>
        /// VorschlagUeberspringen - VorschlagUeberspringen
        /// </summary>
        internal const string VorschlagUeberspringen = "Torderel.Irw.Buchen.Erfassen.VorschlagUeberspringen";

        /// <summary>
        /// EingabefelderAktivieren - EingabefelderAktivieren
        /// </summary>
        internal const string EingabefelderAktivieren = "Torderel.Irw.Buchen.Erfassen.EingabefelderAktivieren";

        /// <summary>
        /// Initialisierung der Buchungszeile Schnelleratserfassung
        /// </summary>
        internal const string EstSoforterfassung_InitDlg = "Torderel.Irw.Buchen.Erfassen.EstSoforterfassung_InitDlg";

        /// <summary>
        /// Initialisierung der Buchungszeile Schnelleratserfassung
        /// </summary>
        internal const string KreditSoforterfassung_InitDlg = "Torderel.Irw.Buchen.Erfassen.KreditSoforterfassung_InitDlg";

        /// <summary>
        /// CutBuchungen - CutBuchungen
        /// </summary>
        internal const string CutBuchungen = "Torderel.Irw.Buchen.Erfassen.CutBuchungen";

        /// <summary>
        /// InsertBuchungen - InsertBuchungen
        /// </summary>
        internal const string InsertBuchungen = "Torderel.Irw.Buchen.Erfassen.InsertBuchungen";

        /// <summary>
        /// BeleggruppeEinfuegen
        /// </summary>
        internal const string BeleggruppeEinfuegen = "Torderel.Irw.Buchen.Erfassen.BeleggruppeEinfuegen";

        /// <summary>
        /// PostenZuordnen
        /// </summary>
        internal const string PostenZuordnen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.PostenZuordnen";

        /// <summary>
        /// ZuordnungLoeschen
        /// </summary>
        internal const string ZuordnungLoeschen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.ZuordnungLoeschen";

        /// <summary>
        /// StdZuordnungWiederh
        /// </summary>
        internal const string StdZuordnungWiederh = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.StdZuordnungWiederh";

        /// <summary>
        /// AlleZuordnungLoeschen
        /// </summary>
        internal const string AlleZuordnungLoeschen = "Torderel.Irw.BusinessComponents.Fibu.Buchen.RechAusw.AlleZuordnungLoeschen";

        /// <summary>
        /// Kontenklärung
        /// </summary>
        internal const string Kontenklaerung = "Torderel.Irw.Buchen.Erfassen.Kontenklaerung";

        /// <summary>
        /// Nachverfolgung Stufe 1
        /// </summary>
        internal const string Nachverfolgung1 = "Torderel.Irw.Buchen.Erfassen.Nachverfolgung1";

        /// <summary>
        /// Nachverfolgung Stufe 2
        /// </summary>
        internal const string Nachverfolgung2 = "Torderel.Irw.Buchen.Erfassen.Nachverfolgung2";

        /// <summary>
        /// Nachverfolgung Stufe 3
        /// </summary>
        internal const string Nachverfolgung3 = "Torderel.Irw.Buchen.Erfassen.Nachverfolgung3";

        /// <summary>
        /// Nachverfolgung zurücksetzen
        /// </summary>
        internal const string NachverfolgungReset = "Torderel.Irw.Buchen.Erfassen.NachverfolgungReset";

        /// <summary>
        /// Bearbeitung des Anlagennachweises im WKB
        /// </summary>
        internal const string InventarBearbeiten = "Torderel.Irw.Buchen.Erfassen.InventarBearbeiten";

        /// <summary>
        /// Lohnverteilungsdialog aufrufen
        /// </summary>
        internal const string LohnverteilungAusfuehren = "Torderel.Irw.Buchen.Erfassen.LohnverteilungAusfuehren";

        /// <summary>
        /// Finanzrechnungsbuchungen ändern
        /// </summary>
        internal const string FinReBuchungAendern = "Torderel.Irw.Buchen.Erfassen.FinReBuchungAendern";

        /// <summary>
        /// TB_AnsichtPrimanota
        /// </summary>
        internal const string Tb_AnsichtPrimanota = "Torderel.Irw.Buchen.Ansicht.Primanota.TB";

        /// <summary>
        /// TB_AnsichtKontoblatt
        /// </summary>
        internal const string Tb_AnsichtKontoblatt = "Torderel.Irw.Buchen.Ansicht.Kontoblatt.TB";

        /// <summary>
        /// TB_AnsichtOposKonto
        /// </summary>
        internal const string Tb_AnsichtOposKonto = "Torderel.Irw.Buchen.Ansicht.OposKonto.TB";

        /// <summary>
        /// TB_AnsichtNaturalprimanota
        /// </summary>
        internal const string Tb_AnsichtNaturalprimanota = "Torderel.Irw.Buchen.Ansicht.Naturalprimanota.TB";

        /// <summary>
        /// TB_AnsichtNaturalkonto
        /// </summary>
        internal const string Tb_AnsichtNaturalkonto = "Torderel.Irw.Buchen.Ansicht.Naturalkonto.TB"; 
        
        /// <summary>
        /// TB_DigiBelegBuchen - Aktion, um die TB für Aktion "Torderel.Irw.Buchen.DigiBeleg.BelegBuchen" jeweils anklickbar zu machen
        /// </summary>
        internal const string Tb_DigiBelegBuchen = "Torderel.Irw.Buchen.DigiBeleg.BelegBuchen.TB";

        /// <summary>
        /// TB_BilanzPostenAnzeige - Aktion, um die TB für Aktion "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BilanzPostenAnzeige" jeweils anklickbar zu machen
        /// </summary>
        internal const string Tb_BilanzPostenAnzeige = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.BilanzPostenAnzeige.TB";

        /// <summary>
        /// TB_BuchungsvorschlaegeErzeugen - Aktion, um die TB für Aktion "Torderel.Irw.Buchen.Erfassen.BuchVorschl.Erzeugen" jeweils anklickbar zu machen
        /// </summary>
        internal const string Tb_BuchungsvorschlaegeErzeugen = "Torderel.Irw.Buchen.Erfassen.BuchVorschl.Erzeugen.TB";

        /// <summary>
        /// TB_LerndateiEintragErzeugen - Aktion, um die TB für Aktion "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.EintragErzeugen" jeweils anklickbar zu machen
        /// </summary>
        internal const string Tb_LerndateiEintragErzeugen = "Torderel.Irw.BusinessComponents.Buchen.Lerndatei.EintragErzeugen.TB";

        /// <summary>
        /// Toolbar counterpart of ImportZahlungsauftragZvk. The value is that action's string with
        /// .TB appended: Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragZvk
        /// becomes Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragZvk.TB.
        /// The commented Tb_ constants above say such entries make the toolbar button for their
        /// action clickable, and they follow the same suffix pattern. The two strings differ only
        /// by this suffix, so renaming the base identifier without also renaming this one breaks
        /// the pairing in the text.
        /// </summary>
        internal const string Tb_ImportZahlungsauftragZvk = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragZvk.TB";

        /// <summary>
        /// Toolbar counterpart of ImportZahlungsauftragDtaus, formed like the ZVK entry by
        /// appending .TB to the base identifier. Like its base action, it sits under
        /// BusinessComponents.Buchen.Erfassung and not under Buchen.Erfassen, where most capture
        /// actions in this class live. A new toolbar identifier needs the prefix of its own base
        /// action, not the prefix of its neighbours. Otherwise the suffix no longer marks it as the
        /// toolbar form of that action.
        /// </summary>
        internal const string Tb_ImportZahlungsauftragDtaus = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragDtaus.TB";

        /// <summary>
        /// Toolbar counterpart of ImportZahlungsauftragRetour and the last of the three import
        /// toolbar identifiers. All three share the
        /// BusinessComponents.Buchen.Erfassung.ImportZahlungsauftrag stem and differ only in the
        /// format part: Zvk, Dtaus or Retour. Each then takes the .TB suffix. Adding a fourth
        /// import format in the same style means one action constant plus one toolbar constant
        /// built the same way.
        /// </summary>
        internal const string Tb_ImportZahlungsauftragRetour = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.ImportZahlungsauftragRetour.TB";

        /// <summary>
        /// Toolbar counterpart of ChangeBuchung. Its value is
        /// Torderel.Irw.Buchen.Erfassen.ChangeBuchung followed by .TB, so it keeps the shorter
        /// Buchen.Erfassen prefix of its base action. This constant and the copy and delete entries
        /// below cover the single-booking edit actions that have a toolbar form. Other edit actions
        /// in this class, such as CutBuchungen and InsertBuchungen, have no .TB identifier here.
        /// </summary>
        internal const string Tb_ChangeBuchung = "Torderel.Irw.Buchen.Erfassen.ChangeBuchung.TB";

        /// <summary>
        /// Toolbar counterpart of CopyBuchung, built as Torderel.Irw.Buchen.Erfassen.CopyBuchung
        /// plus .TB. Like its base action, it uses the singular Buchung, while the delete pair
        /// below uses the plural. The suffix must be attached to the exact base name, including its
        /// number form, for the two strings to line up.
        /// </summary>
        internal const string Tb_CopyBuchung = "Torderel.Irw.Buchen.Erfassen.CopyBuchung.TB";

        /// <summary>
        /// Toolbar counterpart of DeleteBuchungen. It keeps the plural of the base identifier, so
        /// the value is Torderel.Irw.Buchen.Erfassen.DeleteBuchungen.TB and not a singular form.
        /// Together with the change and copy entries above, it completes the set of edit actions
        /// reachable from the toolbar.
        /// </summary>
        internal const string Tb_DeleteBuchungen = "Torderel.Irw.Buchen.Erfassen.DeleteBuchungen.TB";

        /// <summary>
        /// TB_Waehrungsumrechnung - Aktion, um für die Aktion Waehrungsumrechnung die Toolbar anklickbar zu machen.
        /// </summary>
        internal const string Tb_Waehrungsumrechnung = "Torderel.Irw.Buchen.Erfassen.Waehrungsumrechnung.TB";       

        /// <summary>
        /// TB_AnsichtAhkErfassungsprotokoll
        /// </summary>
        internal const string Tb_AnsichtAhkErfassungsprotokoll = "Torderel.Irw.Buchen.Ansicht.AhkErfassungsprotokoll.TB";

        /// <summary>
        /// TB_AnsichtAhkAnlagekonto
        /// </summary>
        internal const string Tb_AnsichtAhkAnlagekonto = "Torderel.Irw.Buchen.Ansicht.AhkAnlagekonto.TB";

        /// <summary>
        /// TB_AnsichtAhkAbstAnlag
        /// </summary>
        internal const string Tb_AnsichtAhkAbstAnlag = "Torderel.Irw.Buchen.Ansicht.AhkAbstAnlag.TB";
    }
}
