/*
 * Holds the fixed German display texts for the choices of settings in the text lists of
 * GlobalShares, grouped by setting. Most settings have a Ja and a Nein text for their two states;
 * others have numbered or coded alternatives. Each value is a const, so it is inlined wherever it
 * is used. Because the class is internal, every such use lies in this assembly.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
    using System.Runtime;

    /// <summary>
    /// Enthaelt die zentralen Text-Konstanten der Anwendung. ("Kategorie LT")
    /// ACHTUNG:
    /// Bitte bei der Text-Konstanten nur die fuer die textorientierten Listen im Bereich GlobalShares relevanten 
    /// Textkonstanten aufnehmen. 
    /// Text-Konstanten, die im Rahmen der Dialogsynchronisation benoetigt werden liegen z.B. in der 
    /// GlobalSharesConstants.cs.
    /// </summary>
    internal static class TextConstants
    {
        /// <summary>
        /// The suffix, not the wording, tells the state: the Nein text is the one for the disabled
        /// choice, e.g. UebDegLinNein reads "kein automat. Übergang".
        /// </summary>
        internal const string UebDegLinJa = "Automat. Übergang nach linear";
        internal const string UebDegLinNein = "kein automat. Übergang";
        internal const string SAfaBerueckJa = "Berücksichtigung bei So.Abschr.-Verteilung";
        internal const string SAfaBerueckNein = "Keine Berücksichtigung";
        /// <summary>
        /// The two texts offer a monthly or a yearly choice for the same setting.
        /// </summary>
        internal const string BuchSoAbschrBetragMonat = "Monatlich";
        internal const string BuchSoAbschrBetragJahr = "Jährlich";

        internal const string BuchungSopo     = "Auf Hauptkonto d. Sonderposten";
        internal const string BuchungSopoSAfa = "Nach Sonderabschreibungsarten";

        internal const string LebLaufAkteJa   = "Anlegen";
        internal const string LebLaufAkteNein = "Nicht anlegen";

        internal const string AutoVollabgJa   = "Automatische Vollabgangsbuchung";
        internal const string AutoVollabgNein = "Kein automatischer Vollabgang";
        /// <summary>
        /// A setting with four choices instead of a Ja/Nein pair, each text naming one way of
        /// handling AfA at a full disposal.
        /// </summary>
        internal const string AfaBeiVollabgKeine   = "keine AfA";
        internal const string AfaBeiVollabgMonat   = "AfA monatsgenau";
        internal const string AfaBeiVollabgTag     = "AfA taggenau";
        internal const string AfaBeiVollabgVormonat = "AfA bis Vormonat";

        /// <summary>
        /// Each text starts with its own digit and a space, matching the name suffix, so the list
        /// shows the option number before its description.
        /// </summary>
        internal const string AfaAusweis1 = "1 Direkte Brutto-Methode (Personengesellschaften)";
        internal const string AfaAusweis2 = "2 Direkte Brutto-Methode (Wahlrecht BiRiLiG)";
        internal const string AfaAusweis3 = "3 Direkt-Indir.Brutto-Methode (Wahlrecht BiRiLiG, SoPo m. R.)";

        /// <summary>
        /// GwgAuswert2 is declared before GwgAuswert1; the declaration order of consts has no
        /// effect, and only the suffix identifies the option.
        /// </summary>
        internal const string GwgAuswert2 = "Ausweis in den Spalten Zugang und Abschreibung";
        internal const string GwgAuswert1 = "Ausweis in den Spalten Zugang, Abschreibung und Abgang";

        internal const string ZuschAuswert1 = "Ausweis in der Spalte Abgang";
        internal const string ZuschAuswert2 = "Ausweis in der Spalte Zugang";

        internal const string AutoDupliJa = "Automatisches Duplizieren aus dem Hauptbereich";
        internal const string AutoDupliNein = "Kein automatisches Duplizieren";
        internal const string AutoErmittAhkJa = "Automatische Ermittlung der Werte";
        internal const string AutoErmittAhkNein = "Keine automat. Ermittlung";

        internal const string AbschlussBasisJa = "Steuerliche Prüfungen durchführen";
        internal const string AbschlussBasisNein = "Keine Prüfungen durchführen";
        /// <summary>
        /// A third state besides Ja and Nein, so this setting cannot be treated as a plain yes/no
        /// flag.
        /// </summary>
        internal const string AbschlussBasisBilmog = "BilMoG Prüfungen durchführen";
            

        /// <summary>
        /// TaggenauWjAnfEndNein and TaggenauRumpfNein have identical text, so the text alone does
        /// not tell which setting a selected entry belongs to.
        /// </summary>
        internal const string TaggenauWjAnfEndJa = "Taggenaue AfA-Berechnung";
        internal const string TaggenauWjAnfEndNein = "Monatsgenaue AfA-Berechnung";

        internal const string TaggenauRumpfJa = "Halbjahresgenaue AfA-Berechnung";
        internal const string TaggenauRumpfNein = "Monatsgenaue AfA-Berechnung";


        internal const string ProzKostVertJa = "prozentuale Aufteilung auf mehrere Kostenstellen";
        internal const string ProzKostVertNein = "keine prozentuale Kostenstellenaufteilung";

        internal const string GGWErmitt1 = "Summe Aufwand oder höhere Summe Zugänge verwenden";
        internal const string GGWErmitt2 = "Summe Aufwand verwenden";
        internal const string GGWErmitt3 = "Summe Zugänge verwenden";
        /// <summary>
        /// These amounts use a comma as the decimal separator. RestwUnter000 is not a number at
        /// all, so comparing these entries as text is the only way that works for all of them.
        /// </summary>
        internal const string Restw000 = "0,00";
        internal const string Restw100 = "1,00";
        internal const string Restw050 = "0,50";
        internal const string RestwUnter000 = "unter 0,00";
        internal const string Restw001 = "0,01";
        internal const string Restw007 = "0,07";

        /// <summary>
        /// Each text starts with a short code and gives the long form in parentheses.
        /// </summary>
        internal const string AfaBegPrt = "PRT (Pro Rata Temporis)";
        internal const string AfaBegVe = "VE (Vereinfachungsregel)";
        internal const string AfaBegInd = "IND (Individuell)";
        internal const string AfaBegNkf = "NKF (kommunales Recht)";

        internal const string RechWbwKeine = "Keine Versicherungsliste ausgeben";
        internal const string RechWbwMit = "Rechnen mit Wiederbeschaffungswerten";
        internal const string AuswertSpracheDE = "Deutsch";
        internal const string AuswertSpracheEN = "Englisch";

         /// <summary>
         /// The identifiers contain the letter ö, which is legal in C# names.
         /// </summary>
         internal const string BuchungenErzeugenHöchstes = "Höchstes Buchungsdatum am PC";
         internal const string BuchungenErzeugenLetztes = "Letztes Übergabedatum + 1 Monat";


    }
}
