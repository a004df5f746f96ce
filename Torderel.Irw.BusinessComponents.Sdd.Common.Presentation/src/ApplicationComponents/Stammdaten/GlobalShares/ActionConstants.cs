/*
 * Holds fixed action ids and a few resource-text keys as compile-time string constants, with no
 * methods and no state. The ids come in families that differ in a single path segment. Per-client
 * actions sit under the Fibu or BusinessComponents prefixes, and their firm-wide counterparts
 * under the Kanzlei prefixes. Year-end actions come in DatenInFJ and DatenAusVJ pairs. The button
 * ids of the BWA and year-end dialogs spell out the full view or editor path, followed by the
 * button name. Every member is const, so its value is copied into each using expression at compile
 * time, and an edited value reaches dependent code only after that code is rebuilt.
 */
namespace Torderel.Irw.ApplicationComponents.Stammdaten.GlobalShares
{
    using System;


    /// <summary>
    /// Static class holding only internal const strings: it cannot be instantiated and has no
    /// initialization order. Internal access keeps the names inside this assembly unless friend
    /// access is granted. The regions named after geschäftspartner.ac and bwastamm.ac group the ids
    /// of those action files, and the DiKostZahlZad region is opened twice. The
    /// JahresUebernahmeLabel members are resource text keys rather than action ids.
    /// Jahresuebernahme and JahresUebernahmeWorkItem hold the identical string, so both names
    /// address one action, and editing one value leaves the other unchanged.
    /// </summary>
    internal static class ActionConstants
	{
		#region geschäftspartner.ac

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen des Aenderungsprotokolls
		/// </summary>
		internal const string Aenderungsprotokoll = "Torderel.Irw.Fibu.Stammdaten.Aenderungsprotokolle";
	    
		/// <summary>
		/// Id fuer die Aktion zum Oeffnen des Aenderungsprotokolls im mandantenübergreifenden Dialog
		/// </summary>
		internal const string AenderungsprotokollConsult = "Torderel.Irw.Fibu.Stammdaten.AenderungsprotokolleConsult";
	    
		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste
		/// </summary>
		internal const string GeschaeftspartnerListe = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Geschaeftspartnerliste";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste für die Kanzlei.
		/// </summary>
		internal const string GeschaeftspartnerListeKanzlei = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Kanzlei.Geschaeftspartnerliste";

		/// <summary>
		/// Id fuer die Aktion zum Anlegen eines Geschäftspartners
		/// </summary>
		internal const string GeschaeftspartnerVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerVerwalten";

        /// <summary>
        /// Id fuer die Aktion zum Anlegen eines Geschäftspartners im RZ-Geschäftspartner 
        /// </summary>
        internal const string ManagedGeschaeftspartnerVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ManagedGeschaeftspartnerVerwalten";

        /// <summary>
		/// Id fuer die Aktion zum Anlegen eines Geschäftspartners für die Kanzlei
		/// </summary>
		internal const string GeschaeftspartnerVerwaltenKanzlei = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Kanzlei.GeschaeftspartnerVerwalten";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Mandantenstammdaten
		/// </summary>
		internal const string Mandantenstammdaten = "Torderel.Irw.Fibu.Stammdaten.Mandantenstammdaten";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste für Kunden
		/// </summary>
		internal const string GeschaeftspartnerListeKunden = "Torderel.Irw.Fibu.FiBu.Kunden.Geschaeftspartner";
		
        /// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste für Kunden
		/// </summary>
		internal const string GeschaeftspartnerListeKanzleiKunden = "Torderel.Irw.Stammdaten.Kanzlei.Kunden.Geschaeftspartner";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste für Lieferanten
		/// </summary>
		internal const string GeschaeftspartnerListeKanzleiLieferanten = "Torderel.Irw.Stammdaten.Kanzlei.Lieferanten.Geschaeftspartner";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Geschäftspartnerliste für Lieferanten
		/// </summary>
		internal const string GeschaeftspartnerListeLieferanten = "Torderel.Irw.Fibu.FiBu.Lieferanten.Geschaeftspartner";

		/// <remarks>
		/// Diese Actions betreffen die Geschäftspartnerlisten für Kunden und Lieferanten aufgerufen von der Transaktion Stammdaten.
		/// </remarks>
		internal const string StammdatenGeschaeftspartnerListeKunden = "Torderel.Irw.Fibu.Stammdaten.Kunden.GeschPListe";
		/// <summary>
		/// Supplier counterpart of the customer key directly above; the remarks there cover both.
		/// Its value ends in Lieferanten.GeschPListe under Fibu.Stammdaten.
		/// GeschaeftspartnerListeLieferanten instead ends in Lieferanten.Geschaeftspartner under
		/// Fibu.FiBu. The two are therefore distinct ids and cannot stand in for each other.
		/// </summary>
		internal const string StammdatenGeschaeftspartnerListeLieferanten = "Torderel.Irw.Fibu.Stammdaten.Lieferanten.GeschPListe";

		#endregion

		#region bwastamm.ac

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der BWA-Stammdaten
		/// </summary>
		internal const string BwaStammdaten = "Torderel.Irw.Fibu.Stammdaten.BwaStammdaten";

		/// <summary>
		/// Id der Aktion zum Schließen des BWA-Stammdaten-Dialogs. 
		/// </summary>
		/// <remarks>
		/// Die Aktion Schließen wird im Bestand überschrieben, siehe Verwendung.
		/// </remarks>
		internal const string BwaStammdatenDialogCloseButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDialogView.CloseButton";

		/// <summary>
		/// Id der Aktion Ändern-Übernehmen im BWA-Stammdaten-Dialog.
		/// </summary>
		/// <remarks>
		/// Die Aktion Ändern-Übernehmen wird im Bestand überschrieben, siehe Verwendung.
		/// </remarks>
		internal const string BwaEditorDialogAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDetailsEditor.AcceptButton";

		/// <summary>
		/// Id der Aktion Ändern-Abbruch im BWA-Stammdaten-Dialog
		/// </summary>
		/// <remarks>
		/// Die Aktion AendernAbbruch wird im Bestand überschrieben, siehe Verwendung.
		/// </remarks>
		internal const string BwaEditorDialogCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDetailsEditor.CancelButton";

		/// <summary>
		/// Id der Aktion Annehmen im Bestand im Dialog BwaStammdatenNeuanlageView
		/// </summary>
		/// <remarks>
		/// Die Aktion Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaNummerNeuanlage.AcceptButton wird im Bestand überschrieben, siehe Verwendung.
		/// </remarks>
		internal const string BwaNummerNeuanlageAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaNummerNeuanlage.AcceptButton";

		/// <summary>
		/// Id der Aktion Ablehnen im Bestand im Dialog BwaStammdatenNeuanlageView 
		/// </summary>
		/// <remarks>
		/// Die Aktion Ablehnen im im Dialog BwaStammdatenNeuanlageView wird im Bestand überschrieben, siehe Verwendung.
		/// </remarks>
		internal const string BwaNummerNeuanlageCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaNummerNeuanlage.CancelButton";

		/// <summary>
		/// Id der Aktion Löschen im Bestand in der BwaStammdaten-Liste
		/// </summary>
		internal const string DeleteBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.DeleteBwa";

		/// <summary>
		/// Id der Aktion Ändern im Bestand in der BwaStammdaten-Liste
		/// </summary>
		internal const string EditBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.EditBwa";

		/// <summary>
		/// Id der Aktion "Bwa-Nummer Anlegen" im Bestand im Kontextmenü des Grids
		/// </summary>
		internal const string NewBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.NewBwa";

		/// <summary>
		/// Id der Aktion "Drucken" im Bestand die in der GUI in der Menüleiste des Dialog BWA-Stammdaten-Liste angezeigt wird.
		/// </summary>
		internal const string PrintBwaList = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.PrintBwaList";

		#endregion

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Jahresübernahme
		/// </summary>
		internal const string Jahresuebernahme = "Torderel.Irw.Fibu.Bestand.JUE.NeuesWJAnlegen";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Jahresübernahme Workitem
		/// </summary>
		internal const string JahresUebernahmeWorkItem = "Torderel.Irw.Fibu.Bestand.JUE.NeuesWJAnlegen";

		/// <summary>
		/// Id fuer die Aktion zum Öffnen der Buchführung aus der Dockview "Jahresübernahme"
		/// </summary>
		internal const string BuchfuehrungEroeffnenAusArbeitsplatz = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.BuchfuehrungEroeffnenAusArbeitsplatz";

		/// <summary>
		/// Id fuer die Aktion zum Eröffnen eines neuen Wirtschaftsjahres
		/// </summary>
		internal const string NeuesBuchfuehrungsJahrEroeffnen = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.BuchfuehrungEroeffnen";

		/// <summary>
		/// Id fuer die Aktion zum Eröffnen eines neuen Wirtschaftsjahres aus dem aktuellen WJ
		/// </summary>
		internal const string NeuesBuchfuehrungsJahrEroeffnenAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.BuchfuehrungEroeffnen";

		/// <summary>
		/// Id fuer die Aktion zum Eröffnen eines älteren Wirtschaftsjahres
		/// </summary>
		internal const string BuchfuehrungAnlegenUnteresJahr = "Torderel.Irw.Fibu.Bestand.JUE.BuchfuehrungAnlegenUnteresJahr";

		/// <summary>
		/// Id fuer die Aktion zum Anzeigen der Kostenstrukturen im FJ
		/// </summary>
		internal const string JueDatenInsFjKost = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kost";

		/// <summary>
		/// Id fuer die Aktion zum Anzeigen der Kostenstrukturen im VJ
		/// </summary>
		internal const string JueDatenAusVjKost = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kost";

		
		/// <summary>
		/// Id fuer die Aktion "Kontenbeschriftung FJ" Dialog Jahresuebernahme

		/// </summary>
		internal const string JueKontenbeschriftungInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kontenbeschriftung";

		/// <summary>
		/// Id fuer die Aktion "Kontenbeschriftung VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueKontenbeschriftungAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kontenbeschriftung";

		/// <summary>
		/// Id fuer die Aktion "SSFP VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueSsfpAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.SSFP";

		/// <summary>
		/// Id fuer die Aktion "Kontenzwecke VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueKontenzweckeAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kontenzwecke";

		/// <summary>
		/// Id fuer die Aktion "Kontenzwecke FJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueKontenzweckeInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kontenzwecke";

		/// <summary>
		/// Id fuer die Aktion "AHK-Werte VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueAhkAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.AHKWerte";

		/// <summary>
		/// Id fuer die Aktion "AHK-Werte FJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueAhkInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.AHKWerte";

		/// <summary>
		/// Id fuer die Aktion "SSFP FJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueSsfpInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.SSFP";

		/// <summary>
		/// Id fuer die Aktion "Strukturdaten FJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueStrukturdatenInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Strukturdaten";

		/// <summary>
		/// Id fuer die Aktion "Strukturdaten VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueStrukturdatenAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Strukturdaten";

		/// <summary>
		/// Id fuer die Aktion "Textschluessel FJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueTextschluesselInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Textschluessel";

		/// <summary>
		/// Id fuer die Aktion "Textschluessel VJ" Dialog Jahresuebernahme
		/// </summary>
		internal const string JueTextschluesselAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Textschluessel";


		/// <summary>
		/// Id Der Aktion "Buchführung eröffnen" im Action-Set Dialogview_Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.AcceptButton";

		/// <summary>
		/// Id der Aktion "Abbruch"  im Action-Set Dialogview_Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.CancelButton";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Funktionsplaene im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelFunktionsplan = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFunktionsplan";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Funktionsplaene Kanzlei im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelKanzleiFunktionsplan = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelKanzleiFunktionsplan";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Funktionsplaene für Ansprechpartner im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelKanzFktPlanAnsp = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelLabelKanzFktPlanAnsp";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Funktionsplaene im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelFktPlanAnsp = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelLabelFktPlanAnsp";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Funktionsplaene im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelFunktionsplanKontenfunktionen = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFunktionsplanKontenfunktionen";

		/// <summary>
		/// Textkonstante für die Bezeichnung der Fibu-Kontenauswahl im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelFibuKontenAuswahl = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFibuKontenAuswahl";

		/// <summary>
		/// Textkonstante für die Bezeichnung des SKR-Wechsels im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelSkrWechsel = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelSkrWechsel";

		/// <summary>
		/// Textkonstante für die Bezeichnung des Branchenpakets im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelBranchenpaket = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelBranchenpaket";

		/// <summary>
		/// Textkonstante für die Bezeichnung des SKR-Wechsels (Kut) im Dialog Torderel.irw.BusinessComponents.Stammdaten.Jahresuebernahme
		/// </summary>
		internal const string JahresUebernahmeLabelSkrWechselKut = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelSkrWechselKut";

		#region DiKostZahlZad-ActionConstants

		#region Anforderung Zahlungsbedingungen pflegen

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Zahlungsbedingungsliste für Kunden
	    /// </summary>
		internal const string StammdatenZahlungsbedingungenListeKunden = "Torderel.Irw.MwZv.Stammdaten.Kunden.Zahlungsbedingungen";

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Zahlungsbedingungsliste für Lieferanten
	    /// </summary>
		internal const string StammdatenZahlungsbedingungenListeLieferanten = "Torderel.Irw.MwZv.Stammdaten.Lieferanten.Zahlungsbedingungen";

	    /// <summary>
	    /// Id fuer die Aktion zum Verwalten der Zahlungsbedingungen
	    /// </summary>
		internal const string ZahlungsbedingungenVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ZahlungsbedingungenVerwalten";
		#endregion Anforderung Zahlungsbedingungen pflegen

		#region Anforderung Notizen in Debitoren und Kreditoren erfassen

		/// <summary>
		/// Id fuer die Aktion zum Verwalten der KontonNotiz
		/// </summary>
		internal const string ModifyNoteUseCase = "Torderel.Irw.BusinessComponents.Stammdaten.KontoNotizen.ModifyNoteUseCase";

		#endregion Anforderung Notizen in Debitoren und Kreditoren erfassen

		#endregion DiKostZahlZad-ActionConstants

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Banken (RW - Tabelle Debi/Kredi)
		/// </summary>
		internal const string BankenListe = "Torderel.Irw.Fibu.Stammdaten.Banken";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Zusatzangaben Rechnungswesen
		/// </summary>
		internal const string BankenZusatzangabenRechnungswesen = "Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen";

		/// <summary>
		/// Id fuer die Aktion zum Öffnen der Steuerschluessel-Stammdaten
		/// </summary>
		internal const string SteuerSchlüssel = "Torderel.Irw.Fibu.Stammdaten.Steuerschluessel";

		/// <summary>
		/// Id fuer die Aktion zum Öffnen der Steuerschluessel-Stammdaten
		/// </summary>
		internal const string KanzleiSteuerSchlüssel = "Torderel.Irw.Stammdaten.Kanzlei.Steuerschluessel";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Textschlüsselplan - Liste
		/// </summary>
		internal const string Textschluesselplan = "Torderel.Irw.Fibu.Stammdaten.TextschluesselPlan";

		/// <summary>
		/// Id fuer die Aktion Torderel.Irw.Fibu.Stammdaten.TextschluesselVerwalten
		/// </summary>
		internal const string TextschluesselVerwalten = "Torderel.Irw.Fibu.Stammdaten.TextschluesselVerwalten";

		/// <summary>
		/// Id fuer die Aktion Torderel.Irw.Fibu.Stammdaten.KanzleiTextschluesselVerwalten
		/// </summary>
		internal const string KanzleiTextschluesselVerwalten = "Torderel.Irw.Fibu.Stammdaten.KanzleiTextschluesselVerwalten";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der Kanzlei-Textschlüsselplan - Liste
		/// </summary>
		internal const string KanzleiTextschluesselplan = "Torderel.Irw.Stammdaten.Kanzlei.KanzleiTextschluesselPlan";

		/// <summary>
		/// Id fuer die Aktion zum Verwalten der Konsolidierungskreise im Bestand
		/// </summary>
		internal const string KonsolidierungsKreise = "Torderel.Irw.Fibu.Stammdaten.Konsolidierungskreis";

		/// <summary>
		/// Id fuer die Aktion zum Verwalten der UST-Konsolidierungsstamm im Bestand
		/// </summary>
		internal const string UstKonsoStamm = "Torderel.Irw.Fibu.Stammdaten.UstKonsolidierungImRZ";

		/// <summary>
		/// Id fuer die Action Kanzleiprogrammdaten
		/// </summary>
		internal const string KanzleiProgrammdaten = "Torderel.Irw.Common.Stammdaten.Kanzleiprogrammdaten";

		/// <summary>
		/// Id fuer die Aktion zum Oeffnen der BWA-Stammdaten aus der Kanzlei
		/// </summary>
		internal const string KanzleiBwaStammdaten = "Torderel.Irw.Stammdaten.Kanzlei.BwaStammdaten";

		/// <summary>
		/// Id fuer die Action Berateradressdaten
		/// </summary>
		internal const string Berateradressdaten = "Torderel.Irw.Common.Stammdaten.Berateradressdaten";

		/// <summary>
		/// Id fuer die Action Funktionsplan im Bestand
		/// </summary>
		internal const string Funktionsplan = "Torderel.Irw.Fibu.Stammdaten.Funktionsplan";

		/// <summary>
		/// Id fuer die Action Funktionsplan aus der Kanzlei
		/// </summary>
		internal const string KanzleiFunktionsplan = "Torderel.Irw.Stammdaten.Kanzlei.Funktionsplan";

        /// <summary>
		/// Id fuer die Action Jahresuebernahme aus der Kanzlei
		/// </summary>
		internal const string KanzleiJahresuebernahme = "Torderel.Irw.Stammdaten.Kanzlei.Jahresuebernahme";

		#region DiKostZahlZad-ActionConstants

		#region Anforderung Mahnbedingungen, Mahngebühren und Mahnzinsen pflegen

		/// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Forderungsarten für Debitoren
	    /// </summary>
		internal const string ForderungsArtenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Forderungsarten";

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Mahnbedingungen für Debitoren
	    /// </summary>
		internal const string MahnbedingungenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahnbedingungen";

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Mahngebühren für Debitoren
	    /// </summary>
		internal const string MahngebuehrenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahngebuehren";

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Mahnzinsen für Debitoren
	    /// </summary>
		internal const string MahnzinsenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahnzinsen";

	    /// <summary>
	    /// Id fuer die Aktion zum Oeffnen der Lastschriften für Debitoren
	    /// </summary>
		internal const string LastschriftenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Lastschriften";

		#endregion Anforderung Mahnbedingungen, Mahngebühren und Mahnzinsen pflegen

	    #endregion DiKostZahlZad-ActionConstants

		#region Kontenzuordnung
		/// <summary>
		/// Id fuer die Aktion zum Verwalten der Kontenzuordnung der Stammdatenkonten nach FinR oder ACCOM
		/// </summary>
		internal const string ModifyKontenzuordnungUseCase = "Torderel.Irw.Anlag.Stammdaten.Finanzrechnung.Kontenzuordnung.Modify";
		#endregion Kontenzuordnung
    }
}
