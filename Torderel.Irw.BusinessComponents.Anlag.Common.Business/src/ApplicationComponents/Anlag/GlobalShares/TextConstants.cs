/*
 * Holds German display texts for client settings. Most come as pairs: a Ja text for the enabled
 * state and a Nein text for the disabled one. Other options get numbered or ordered choice lists.
 * Only strings are declared and nothing here picks a text, so the caller must choose the constant
 * that matches the setting's value.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class TextConstants
	{
		internal const string UebDegLinJa = "Automat. Übergang nach linear";
		internal const string UebDegLinNein = "kein automat. Übergang";
		internal const string SAfaBerueckJa = "Berücksichtigung bei So.Abschr.-Verteilung";
		internal const string SAfaBerueckNein = "Keine Berücksichtigung";
		internal const string BuchSoAbschrBetragMonat = "Monatlich";
		internal const string BuchSoAbschrBetragJahr = "Jährlich";
		internal const string BuchungSopo = "Auf Hauptkonto d. Sonderposten";
		internal const string BuchungSopoSAfa = "Nach Sonderabschreibungsarten";
		internal const string LebLaufAkteJa = "Anlegen";
		internal const string LebLaufAkteNein = "Nicht anlegen";
		internal const string AutoVollabgJa = "Automatische Vollabgangsbuchung";
		internal const string AutoVollabgNein = "Kein automatischer Vollabgang";
		/// <summary>
		/// These are four choices, not a pair: none, monthly, daily, or up to the previous month.
		/// </summary>
		internal const string AfaBeiVollabgKeine = "keine AfA";
		internal const string AfaBeiVollabgMonat = "AfA monatsgenau";
		internal const string AfaBeiVollabgTag = "AfA taggenau";
		internal const string AfaBeiVollabgVormonat = "AfA bis Vormonat";
		/// <summary>
		/// Each text starts with its own digit from 1 to 3, so the number shows in the displayed
		/// label.
		/// </summary>
		internal const string AfaAusweis1 = "1 Direkte Brutto-Methode (Personengesellschaften)";
		internal const string AfaAusweis2 = "2 Direkte Brutto-Methode (Wahlrecht BiRiLiG)";
		internal const string AfaAusweis3 = "3 Direkt-Indir.Brutto-Methode (Wahlrecht BiRiLiG, SoPo m. R.)";
		/// <summary>
		/// GwgAuswert2 is declared before GwgAuswert1, so the digit names the choice, not the order
		/// of declaration.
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
		internal const string AbschlussBasisBilmog = "BilMoG Prüfungen durchführen";
		/// <summary>
		/// TaggenauWjAnfEndNein and TaggenauRumpfNein below hold identical text, so the displayed
		/// text alone cannot tell which of the two settings it came from.
		/// </summary>
		internal const string TaggenauWjAnfEndJa = "Taggenaue AfA-Berechnung";
		internal const string TaggenauWjAnfEndNein = "Monatsgenaue AfA-Berechnung";
		internal const string TaggenauRumpfJa = "Halbjahresgenaue AfA-Berechnung";
		internal const string TaggenauRumpfNein = "Monatsgenaue AfA-Berechnung";
		internal const string ProzKostVertJa = "prozentuale Aufteilung auf mehrere Kostenstellen";
		internal const string ProzKostVertNein = "keine prozentuale Kostenstellenaufteilung";
		/// <summary>
		/// These are three choices numbered 1 to 3; choice 1 names both sums, while choices 2 and 3
		/// each use only one of them.
		/// </summary>
		internal const string GGWErmitt1 = "Summe Aufwand oder höhere Summe Zugänge verwenden";
		internal const string GGWErmitt2 = "Summe Aufwand verwenden";
		internal const string GGWErmitt3 = "Summe Zugänge verwenden";
		/// <summary>
		/// The residual-value choices use a comma as decimal separator and are declared out of
		/// numeric order: 0,00, 1,00, 0,50, then 0,01 and 0,07. RestwUnter000 is not a number at
		/// all, so read these as labels rather than amounts.
		/// </summary>
		internal const string Restw000 = "0,00";
		internal const string Restw100 = "1,00";
		internal const string Restw050 = "0,50";
		internal const string RestwUnter000 = "unter 0,00";
		internal const string Restw001 = "0,01";
		internal const string Restw007 = "0,07";
		/// <summary>
		/// Each start-of-depreciation text opens with its short code (PRT, VE, IND or NKF),
		/// followed by the spelled-out rule in parentheses.
		/// </summary>
		internal const string AfaBegPrt = "PRT (Pro Rata Temporis)";
		internal const string AfaBegVe = "VE (Vereinfachungsregel)";
		internal const string AfaBegInd = "IND (Individuell)";
		internal const string AfaBegNkf = "NKF (kommunales Recht)";
		internal const string RechWbwKeine = "Keine Versicherungsliste ausgeben";
		internal const string RechWbwMit = "Rechnen mit Wiederbeschaffungswerten";
		internal const string AuswertSpracheDE = "Deutsch";
		internal const string AuswertSpracheEN = "Englisch";
		internal const string BuchungenErzeugenHöchstes = "Höchstes Buchungsdatum am PC";
		internal const string BuchungenErzeugenLetztes = "Letztes Übergabedatum + 1 Monat";
	}
}
