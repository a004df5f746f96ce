namespace Torderel.Irw.ApplicationComponents.Fibu.GlobalShares
{
	/// <summary>
	/// This class contains constants used for Actions.
	/// </summary>
	internal static class ActionConstants
	{
		/// <summary>
        /// UStVa KJ wird aufgerufen.
		/// </summary>
        internal const string ZeitreiheUstvaKj = "Torderel.Irw.Fibu.Auswertungen.FiBu.UStVA.ZeitreiheKJ";

        /// <summary>
        /// UStVa GJ wird aufgerufen.
        /// </summary>
        internal const string ZeitreiheUstvaGj = "Torderel.Irw.Fibu.Auswertungen.FiBu.UStVA.ZeitreiheGJ";

        /// <summary>
        /// KonsolidierteUSTVa wird aufgerufen.
        /// </summary>
        internal const string KonsolidierteUstvaRZ = "Torderel.Irw.Fibu.Auswertungen.FiBu.KonsolidierungRZ.KUStVA";

        /// <summary>
        /// Konsolidierte UStVa I/11 RZ wird aufgerufen
        /// </summary>
        internal const string KonsolidierteUStElftelRZ = "Torderel.Irw.Fibu.Auswertungen.FiBu.KonsolidierungRZ.KUSt111";

        /// <summary>
        /// Konsolidierte UStVa I/11 wird aufgerufen.
        /// </summary>
        internal const string KonsolidierteUStElftel = "Torderel.Irw.Fibu.Auswertungen.FiBu.Konsolidierung.KUSt111";

        /// <summary>
        /// KonsolidierteUstVa wird aufgerufen.
        /// </summary>
        internal const string KonsolidierteUstva = "Torderel.Irw.Fibu.Auswertungen.FiBu.Konsolidierung.KUStVA";

        /// <summary>
        /// KSuSa wird aufgerufen.
        /// </summary>
        internal const string KonsolidierteSusa = "Torderel.Irw.Fibu.Auswertungen.FiBu.Konsolidierung.KSuSa";

        /// <summary>
        /// KonsolidierteBwa wird aufgerufen.
        /// </summary>
        internal const string KonsolidierteBWA = "Torderel.Irw.Fibu.Auswertungen.FiBu.Konsolidierung.KBWA";

        /// <summary>
        /// BwaPlanwerte wird aufgerufen.
        /// </summary>
        internal const string BWAPlanwerte = "Torderel.Irw.Fibu.Auswertungen.FiBu.BWAPlanwerte";

		/// <summary>
		/// Kontoblatt wird aufgerufen.
		/// </summary>
		internal const string Kontoblatt = "Torderel.Irw.Fibu.Auswertungen.FiBu.Kontoblatt";

        /// <summary>
        /// Kontoblatt sachliche Ausziffern
        /// </summary>
        internal const string KontoblattSachAusziffern = "Torderel.Irw.BusinessComponents.Fibu.Kontoblatt.ActionConstants.KontoblattSachAusziffern";

        /// <summary>
        /// Kontoblatt sachl. Ausziffern aufheben
        /// </summary>
        internal const string KontoblattAusziffAufheben = "Torderel.Irw.BusinessComponents.Fibu.Kontoblatt.ActionConstants.KontoblattAusziffAufheben";

		/// <summary>
		/// Kontojahresueber wird aufgerufen.
		/// </summary>
		internal const string Kontojahresueber = "Torderel.Irw.Fibu.Auswertungen.FiBu.Kontojahresueber";

		/// <summary>
		/// Arbeitskonto wird aufgerufen.
		/// </summary>
		internal const string Arbeitskonto = "Torderel.Irw.Fibu.Auswertungen.FiBu.Arbeitskonto";

		/// <summary>
		/// KassenBankBericht wird aufgerufen.
		/// </summary>
		internal const string KassenBankBericht = "Torderel.Irw.Fibu.Auswertungen.FiBu.KassenBankBericht";

        /// <summary>
        /// KassenBankBericht mit dem Kreditlinie-Kontenauwahl wird aufgerufen.
        /// </summary>
        internal const string KassenBankBerichtKreditlinieBankkonten = "Torderel.Irw.Fibu.Auswertungen.FiBu.KassenBankBerichtKreditlinieBankkonten";



		/// <summary>
		/// Dialogbuchen wird aufgerufen.
		/// </summary>
		internal const string Dialogbuchen = "Torderel.Irw.ApplicationComponents.Fibu.EntryPoint.Dialogbuchen";

		/// <summary>
		/// Textschlpl wird aufgerufen.
		/// </summary>
		internal const string TextschlPlanBearbeiten = "Torderel.Irw.ApplicationComponents.Fibu.EntryPoint.TextschlPlanBearbeiten";

		/// <summary>
		/// Einrichten der Selektionsparameter fuer die Bwa-Auswertungen im Manadantenstamm
		/// </summary>
		internal const string BwaAuswertung = "Torderel.Irw.Fibu.Auswertungen.FiBu.BwaAuswertung";

		/// <summary>
		/// EInrichten der BwaSchemata im Mandantenstamm.
		/// </summary>
		internal const string BwaSchema = "Torderel.Irw.Fibu.Stammdaten.BwaSchema";

		/// <summary>
		/// Einrichten der BwaSchemata im Kanzleistamm.
		/// </summary>
		internal const string BwaSchemaKanzlei = "Torderel.Irw.Stammdaten.Kanzlei.BwaSchema";	

		/// <summary>
		/// Bwaauswertung mit Verbindung zum Modernen BWA-Schemarechner wird aufgerufen.
		/// </summary>
		internal const string Bwa = "Torderel.Irw.ApplicationComponents.Fibu.EntryPoint.Bwa";
        
		/// <summary>
		/// UStVA wird aufgerufen.
		/// </summary>
		internal const string Ustva = "Torderel.Irw.Fibu.Auswertungen.FiBu.UStVA";

		/// <summary>
		/// SuSa wird aufgerufen.
		/// </summary>
		internal const string SuSa = "Torderel.Irw.Fibu.Auswertungen.FiBu.SuSa";

		/// <summary>
		/// ZABIL wird aufgerufen.
		/// </summary>
		internal const string Zabil = "Torderel.Irw.Fibu.Auswertungen.FiBu.AT.Zabil";

        /// <summary>
        /// PrimaNota wird aufgerufen.
        /// </summary>
        internal const string Primanota = "Torderel.Irw.Fibu.Auswertungen.FiBu.Primanota";

        /// <summary>
        /// PrimaNota - letzte Änderung wird aufgerufen.
        /// </summary>
        internal const string PrimanotaLetzeAenderung = "Torderel.Irw.Fibu.Auswertungen.FiBu.PrimanotaLetzeAenderung";

		/// <summary>
		/// Ktenabstimmliste wird aufgerufen.
		/// </summary>
		internal const string Kontenabstimmliste = "Torderel.Irw.Jahresabschluss.Kontenabstimmliste";

        /// <summary>
        /// Journal wird aufgerufen.
        /// </summary>
        internal const string Journal = "Torderel.Irw.Fibu.Auswertungen.FiBu.Journal";

        /// <summary>
		/// NeuesWJAnlegen wird aufgerufen.
		/// </summary>
        internal const string NeuesWjAnlegen = "Torderel.Irw.Fibu.Bestand.JUE.NeuesWJAnlegen";

       /// <summary>
        /// Der Zusammenfassende UStVa I/11 wird aufgerufen.
       /// </summary> 
        internal const string UStElftel = "Torderel.Irw.Fibu.Auswertungen.FiBu.USt111";

		/// <summary>
		/// Zufa ME wird aufgerufen.
		/// </summary>
		internal const string ZufaMe = "Torderel.Irw.Fibu.Auswertungen.FiBu.ZufaMe";
	

		/// <summary>
		/// Saldenübergabe Menü FiBu Mandant
		/// </summary>
		internal const string FibuSaldenuebergabeInFjMenue = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.EBWerte.Menue";
		/// <summary>
		/// Saldenübergabe FiBu Mandant
		/// </summary>
		internal const string FibuSaldenuebergabeInFjTree = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.EBWerte.Tree";

		/// <summary>
		/// Saldenübergabe Menü FiBu Mandant aus Vorjahr
		/// </summary>
		internal const string FibuSaldenuebergabeAusVjMenue = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.EBWerte.Menue";
		/// <summary>
		/// Saldenübergabe FiBu Mandant
		/// </summary>
		internal const string FibuSaldenuebergabeAusVjTree = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.EBWerte.Tree";

        /// <summary>
        /// Übergabe OPOS-Salden in das neue Wirtschaftsjahr
        /// </summary>
        internal const string OposSaldenuebergabeInFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.OPOSSalden";

        /// <summary>
        /// Übergabe OPOS-Salden aus dem Vorjahr
        /// </summary>
        internal const string OposSaldenuebergabeAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.OPOSSalden";

        /// <summary>
		/// ControllingReport wird aufgerufen.
        /// </summary>
		internal const string ControllingReport = "Torderel.Irw.Fibu.Auswertungen.FiBu.ConTrolli";

        /// <summary>
        /// Über Informationsmanager soll der Export GDPdU aus Fibu aufgerufen werden (z.B. bei Steuerprüfung).
        /// </summary>
        internal const string ExportGdpdu = "Torderel.Irw.Fibu.Bestand.Exportieren.GDPdU.Fibu";

        /// <summary>
        /// Über Informationsmanager soll der Test-Export GDPdU aus Fibu aufgerufen werden.
        /// </summary>
        internal const string ExportGDPdUFuerTestzwecke = "Torderel.Irw.Fibu.Bestand.Exportieren.GDPdUFuerTestzwecke.Fibu";

		/// <summary>
		/// DokVerwaltung wird aufgerufen.
		/// </summary>
		internal const string DokVerwaltung = "Torderel.Irw.Fibu.Bestand.DokVerwaltung";

		/// <summary>
		/// Übergabe/DokVerwaltung wird aufgerufen.
		/// </summary>
		internal const string UebergabeDokVerwaltung = "Torderel.Irw.Fibu.Bestand.UebergabeDokVerwaltung";

		/// <summary>
		/// Übergabe/BelegVerwOnline wird aufgerufen.
		/// </summary>
		internal const string UebergabeBelegVerwOnline = "Torderel.Irw.Fibu.Bestand.UebergabeBelegVerwOnline";

		/// <summary>
		/// Einrichten der Informationsmanager Auswertungen
		/// </summary>
		internal const string Infodaten = "Torderel.Irw.Fibu.Stammdaten.Infodaten";

		/// <summary>
		/// NachAktualisierung der HWO wird aufgerufen
		/// </summary>
        internal const string AuswertungenAktualisieren = "Torderel.Irw.Fibu.AuswertungenAktualisieren";

		/// <summary>
		/// BuchungsübersichtWird aufgerufen
		/// </summary>
		internal const string Buchungsuebersicht = "Torderel.Irw.Fibu.Auswertungen.FiBu.Buchungsuebersicht";

		/// <summary>
		/// Buchungsstatistik	 wird aufgerufen
		/// </summary>
		internal const string Buchungsstatistik = "Torderel.Irw.Fibu.Auswertungen.Buchstatistik";


        /// <summary>
        /// OnlineUnternehmen wird aufgerufen
        /// </summary>
        internal const string OnlineUnternehmen = "Torderel.Irw.Fibu.Bestand.OnlineAnwendungen.APOnline";


		/// <summary>
		/// Auswertungen/OPOSKonto
		/// </summary>
		internal const string AuswertungenKundenOPOSKonto = "Torderel.Irw.Fibu.Auswertungen.Kunden.OPOSKonto";
		/// <summary>
		/// Auswertungen/OPOSKonto
		/// </summary>
		internal const string AuswertungenLieferantenOPOSKonto = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.OPOSKonto";
		/// <summary>
		/// Buchfuehrung/OPOSKonto
		/// </summary>
		internal const string BuchfuehrungKundenOPOSKonto = "Torderel.Irw.Fibu.FiBu.Kunden.OffenePosten";

		/// <summary>
		/// Buchfuehrung/OPOSKonto
		/// </summary>
		internal const string BuchfuehrungLieferantenOPOSKonto = "Torderel.Irw.Fibu.FiBu.Lieferanten.OffenePosten";

        /// <summary>
        /// OPOSKontoliste im Jahresabschluss/Umlaufvermoegen
        /// </summary>
        internal const string JahresabschlussUmlaufvermoegenOffenePostenKunden = "Torderel.Irw.Jahresabschluss.Umlaufvermoegen.OffenePostenKunden";

        /// <summary>
        /// OPOSKontoliste im Jahresabschluss/Fremdkapital
        /// </summary>
        internal const string JahresabschlussFremdkapitalOffPosLieferanten = "Torderel.Irw.Jahresabschluss.Fremdkapital.OffPosLieferanten";

		/// <summary>
		/// Auswertungen/OPOSListe
		/// </summary>
		internal const string AuswertungenKundenOPOSListe = "Torderel.Irw.Fibu.Auswertungen.Kunden.OPOSListe";
		/// <summary>
		/// Auswertungen/OPOSListe
		/// </summary>
		internal const string AuswertungenLieferantenOPOSListe = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.OPOSListe";
		/// <summary>
		/// Buchfuehrung/OPOSListe
		/// </summary>
		internal const string BuchfuehrungKundenOPOSListe = "Torderel.Irw.Fibu.FiBu.Kunden.OPOSListe";
		/// <summary>
		/// Buchfuehrung/OPOSListe
		/// </summary>
		internal const string BuchfuehrungLieferantenOPOSListe = "Torderel.Irw.Fibu.FiBu.Lieferanten.OPOSListe";

        /// <summary>
        /// OPOSKontoliste im Jahresabschluss/Umlaufvermoegen
        /// </summary>
        internal const string JahresabschlussUmlaufvermoegenOPOSListeKunden = "Torderel.Irw.Jahresabschluss.Umlaufvermoegen.OPOSListeKunden";

        /// <summary>
        /// OPOSKontoliste im Jahresabschluss/Fremdkapital
        /// </summary>
        internal const string JahresabschlussFremdkapitalOPOSListeLieferanten = "Torderel.Irw.Jahresabschluss.Fremdkapital.OPOSListeLieferanten";

		/// <summary>
		/// Auswertungen/ABCAnalyse
		/// </summary>
		internal const string AuswertungenKundenAbcAnalyseMenue = "Torderel.Irw.Fibu.Auswertungen.Kunden.ABCAnalyse.Menue";
		/// <summary>
		/// Auswertungen/ABCAnalyse
		/// </summary>
		internal const string AuswertungenLieferantenAbcAnalyseMenue = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.ABCAnalyse.Menue";
		/// <summary>
		/// Auswertungen/ABCAnalyse
		/// </summary>
		internal const string AuswertungenKundenAbcAnalyseTree = "Torderel.Irw.Fibu.Auswertungen.Kunden.ABCAnalyse.Tree";
		/// <summary>
		/// Auswertungen/ABCAnalyse
		/// </summary>
		internal const string AuswertungenLieferantenAbcAnalyseTree = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.ABCAnalyse.Tree";
		/// <summary>
		/// Auswertungen/Forderungsaltersreport
		/// </summary>
		internal const string AuswertungenKundenForderungsaltersreport = "Torderel.Irw.Fibu.Auswertungen.Kunden.Forderungsaltersreport";
		/// <summary>
		/// Auswertungen/FaelligListe
		/// </summary>
		internal const string AuswertungenLieferantenFaelligListe = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.FaelligListe";

		/// <summary>
		/// Auswertungen/FaelligListe
		/// </summary>
		internal const string AuswertungenKundenFaelligliste = "Torderel.Irw.Fibu.Auswertungen.Kunden.FaelligListe";

		/// <summary>
		/// Auswertungen/Saldenübersicht (aus Mahnen/Sammelmahnung)
		/// </summary>
		internal const string AuswertungenKundenSaldenuebersicht = "Torderel.Irw.MwZv.Kunden.Saldenuebersicht";
		/// <summary>
		/// Auswertungen/Saldenübersicht
		/// </summary>
		internal const string AuswertungenLieferantenSaldenuebersicht = "Torderel.Irw.Fibu.Auswertungen.Lieferanten.Saldenuebersicht";

        /// <summary>
        /// Nullsaldolauf im Modul Common
        /// </summary>
        internal const string OposNullsaldolauf = "Torderel.Irw.Common.KtoNullAusgleich";

        /// <summary>
        /// Kleindifferenzen im Modul Common
        /// </summary>
        internal const string OposKleindifferenzen = "Torderel.Irw.Common.KleindiffAusgleich";

        /// <summary>
        /// Invoice Accounting
        /// </summary>
        internal const string InvoiceAccounting = "Torderel.Irw.Fibu.InvoiceAccounting";
	}
}
