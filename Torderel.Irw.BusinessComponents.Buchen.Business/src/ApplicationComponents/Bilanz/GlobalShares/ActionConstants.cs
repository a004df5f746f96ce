namespace Torderel.Irw.ApplicationComponents.Bilanz.GlobalShares
{
    /// <summary>
    /// All ActionConstants that are used in this comp
    /// </summary>
    internal static class ActionConstants
    {
        #region SMC Actions

        /// <summary>
        /// Uebersicht Bilanzwerte für Ihre weitere Bearbeitung
        /// </summary>
        internal const string BilanzEntwicklungsuebersicht = "Torderel.Irw.Bilanz.Entwicklungsuebersicht";

        /// <summary>
        /// Ueberleitungsrechnung nachbearbeiten
        /// </summary>
        internal const string Ueberleitungsrechnung = "Torderel.Irw.Bilanz.UeberleitungsrechnungNachbearbeiten";

        /// <summary>
        /// Bilanz-Auswertungen drucken
        /// </summary>
        internal const string Auswertungen = "Torderel.Irw.Bilanz.AuswertungenAusgabe_1";

        /// <summary>
        /// Abrufe für Berichte am externen Abschlusspaket
        /// </summary>
        internal const string BilanzAbrufe = "Torderel.Irw.Bilanz.Abrufe";

        /// <summary>
        /// Erzeugen von Steuerdaten für ein ASD
        /// </summary>
        internal const string ASD = "Torderel.Irw.Bilanz.ASD";

        /// <summary>
        /// Allgemeine Verarbeitungsfunktionen im Zusammenhang mit Abschlusspaketen
        /// </summary>
        internal const string Abschlusspackete = "Torderel.Irw.Bilanz.Abschlusspackete";

        /// <summary>
        /// Anlagagenabstimmung zwischen Fibu und Anlagenbuchhaltung
        /// </summary>
        internal const string AhkAbstAnlag = "Torderel.Irw.Bilanz.Auswertungen.AbstimmFibuAnlag";

        /// <summary>
        /// Druck des Erfassungsprotokolls
        /// </summary>
        internal const string AhkErfProt = "Torderel.Irw.Bilanz.AHK-Erfassungsprotokoll";

        /// <summary>
        /// Druck des Abstimmungsprotokolls
        /// </summary>
        internal const string AhkAbstProt = "Torderel.Irw.Bilanz.AHK-Abstimmprotokoll";

        /// <summary>
        /// Druck des Anlagekontos und der Abschlussbuchungen
        /// </summary>
        internal const string AhkAnlagekonto = "Torderel.Irw.Bilanz.Auswertungen.Anlagekonto";

        /// <summary>
        /// Gemeinsam: Kontensaldenliste, Saldenbilanz, Summenliste
        /// </summary>
        internal const string Kontensaldenliste = "Torderel.Irw.Bilanz.Auswertungen.KtoSaldListe";

        /// <summary>
        /// Gemeinsam: Abschlusskonto, zusätzlich: Abschlussbuchungsliste für Buchungskreis Zeitraum anbieten
        /// </summary>
        internal const string Abschlusskonto = "Torderel.Irw.Bilanz.Auswertungen.AbschlKonto";

        /// <summary>
        /// Gemeinsam: Abschlusskonto, zusätzlich: AbschlusskontoVorjahrDiff, Abschlussbuchungsliste für Vorjahr anbieten
        /// </summary>
        internal const string AbschlusskontoVorjahr = "Torderel.Irw.Bilanz.Auswertungen.AbschlKontoVorjahr";

        /// <summary>
        /// Gemeinsam: Abschlusskonto, zusätzlich: AbschlusskontoFolgejahrDiff, Abschlussbuchungsliste für Folgejahr anbieten
        /// </summary>
        internal const string AbschlusskontoFolgejahr = "Torderel.Irw.Bilanz.Auswertungen.AbschlKontoFolgejahr";

        /// <summary>
        /// Druck der Buchungsliste
        /// </summary>
        internal const string Abschlussbuchungsliste = "Torderel.Irw.Bilanz.Auswertungen.AbBuchList";

        /// <summary>
        /// Jahreswechseldurchführung \ 2.2 Eröffnungsbuchungen ins Folgejahr
        /// </summary>
        internal const string JAEroeffnen = "Torderel.Irw.Fibu.Bestand.JAEroeffnen";

        /// <summary>
        /// Realisiert 2.3.1  Jahresübernahme
        /// </summary>
        internal const string JAStammdatenoeffnen = "Torderel.Irw.Bilanz.Stammdaten.JAStammdatenoeffnen";

        /// <summary>
        /// Druckt die Branchenauswertungen und andere BSL2COM-Reports
        /// </summary>
        internal const string ReportBranchenauswertungen = "Torderel.Irw.Fibu.Auswertungen.Branchen";
        #endregion
    }
}
