/*
 * Holds the string keys under which actions in the master-data area are named and looked up. The
 * dotted value of each field, not its field name, is what gets passed and compared. Related keys
 * are grouped by area and often come as pairs: a client form and a Kanzlei form, or a DatenInFJ
 * form and a DatenAusVJ form. Because these are const fields, C# copies each value into every
 * place that reads it at compile time, so a changed value reaches only code that is rebuilt.
 */
namespace Torderel.Irw.ApplicationComponents.Stammdaten.GlobalShares
{
   /// <summary>
   /// The class holds only constants, so it has no state, needs no setup and imposes no call order.
   /// </summary>
   internal static class ActionConstants
   {
      /// <summary>
      /// The Consult key repeats this value with Consult added to the last segment, so the two are
      /// separate entries and code keyed on one never matches the other.
      /// </summary>
      internal const string Aenderungsprotokoll = "Torderel.Irw.Fibu.Stammdaten.Aenderungsprotokolle";
      internal const string AenderungsprotokollConsult = "Torderel.Irw.Fibu.Stammdaten.AenderungsprotokolleConsult";
      /// <summary>
      /// The partner keys come in a plain form under Stammdaten.Common and a Kanzlei form that
      /// inserts a Kanzlei segment. ManagedGeschaeftspartnerVerwalten is a third, separate string
      /// under Common.
      /// </summary>
      internal const string GeschaeftspartnerListe = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Geschaeftspartnerliste";
      internal const string GeschaeftspartnerListeKanzlei = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Kanzlei.Geschaeftspartnerliste";
      internal const string GeschaeftspartnerVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerVerwalten";
      internal const string ManagedGeschaeftspartnerVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ManagedGeschaeftspartnerVerwalten";
      internal const string GeschaeftspartnerVerwaltenKanzlei = "Torderel.Irw.BusinessComponents.Stammdaten.Common.Kanzlei.GeschaeftspartnerVerwalten";

      internal const string Mandantenstammdaten = "Torderel.Irw.Fibu.Stammdaten.Mandantenstammdaten";

      /// <summary>
      /// Customer and supplier lists exist under three roots: Fibu.FiBu, Stammdaten.Kanzlei and
      /// Fibu.Stammdaten. The Fibu.Stammdaten pair ends in GeschPListe instead of
      /// Geschaeftspartner, so the last segment alone does not group them.
      /// </summary>
      internal const string GeschaeftspartnerListeKunden = "Torderel.Irw.Fibu.FiBu.Kunden.Geschaeftspartner";
      internal const string GeschaeftspartnerListeKanzleiKunden = "Torderel.Irw.Stammdaten.Kanzlei.Kunden.Geschaeftspartner";
      internal const string GeschaeftspartnerListeKanzleiLieferanten = "Torderel.Irw.Stammdaten.Kanzlei.Lieferanten.Geschaeftspartner";
      internal const string GeschaeftspartnerListeLieferanten = "Torderel.Irw.Fibu.FiBu.Lieferanten.Geschaeftspartner";
      internal const string StammdatenGeschaeftspartnerListeKunden = "Torderel.Irw.Fibu.Stammdaten.Kunden.GeschPListe";
      internal const string StammdatenGeschaeftspartnerListeLieferanten = "Torderel.Irw.Fibu.Stammdaten.Lieferanten.GeschPListe";

      /// <summary>
      /// BwaStammdaten is the entry key. The button keys after it are the full path of a
      /// presentation type plus a control name, for example BwaNummerNeuanlage.AcceptButton, and as
      /// literals they do not follow a rename of that type.
      /// </summary>
      internal const string BwaStammdaten = "Torderel.Irw.Fibu.Stammdaten.BwaStammdaten";
      internal const string BwaStammdatenDialogCloseButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDialogView.CloseButton";
      internal const string BwaEditorDialogAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDetailsEditor.AcceptButton";
      internal const string BwaEditorDialogCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaStammdatenDetailsEditor.CancelButton";
      internal const string BwaNummerNeuanlageAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaNummerNeuanlage.AcceptButton";
      internal const string BwaNummerNeuanlageCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.Presentation.BwaNummerNeuanlage.CancelButton";
      internal const string DeleteBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.DeleteBwa";
      internal const string EditBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.EditBwa";
      internal const string NewBwaNummer = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.NewBwa";
      internal const string PrintBwaList = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.PrintBwaList";

      /// <summary>
      /// Jahresuebernahme and JahresUebernahmeWorkItem hold the identical string, so either field
      /// reaches the same entry. WorkItemConstants.JahresUebernahmeWorkItem has the same field name
      /// but a different value, so keep the class name when referring to it.
      /// </summary>
      internal const string Jahresuebernahme = "Torderel.Irw.Fibu.Bestand.JUE.NeuesWJAnlegen";
      internal const string JahresUebernahmeWorkItem = "Torderel.Irw.Fibu.Bestand.JUE.NeuesWJAnlegen";
      /// <summary>
      /// The three opening keys share the Bestand.JUE root. The DatenInFJ and DatenAusVJ segments,
      /// and the Arbeitsplatz suffix, keep them distinct.
      /// </summary>
      internal const string BuchfuehrungEroeffnenAusArbeitsplatz = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.BuchfuehrungEroeffnenAusArbeitsplatz";
      internal const string NeuesBuchfuehrungsJahrEroeffnen = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.BuchfuehrungEroeffnen";
      internal const string NeuesBuchfuehrungsJahrEroeffnenAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.BuchfuehrungEroeffnen";
      internal const string BuchfuehrungAnlegenUnteresJahr = "Torderel.Irw.Fibu.Bestand.JUE.BuchfuehrungAnlegenUnteresJahr";
      /// <summary>
      /// Through the Textschluessel pair, the data keys come in pairs that differ only in the
      /// DatenInFJ versus DatenAusVJ segment. For example, JueDatenInsFjKost ends in DatenInFJ.Kost
      /// and JueDatenAusVjKost ends in DatenAusVJ.Kost.
      /// </summary>
      internal const string JueDatenInsFjKost = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kost";
      internal const string JueDatenAusVjKost = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kost";
      internal const string JueKontenbeschriftungInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kontenbeschriftung";
      internal const string JueKontenbeschriftungAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kontenbeschriftung";
      /// <summary>
      /// The DatenInFJ partner of this SSFP key, JueSsfpInsFj, appears further down. The order of
      /// the fields carries no meaning.
      /// </summary>
      internal const string JueSsfpAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.SSFP";
      internal const string JueKontenzweckeAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Kontenzwecke";
      internal const string JueKontenzweckeInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Kontenzwecke";
      internal const string JueAhkAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.AHKWerte";
      internal const string JueAhkInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.AHKWerte";
      internal const string JueSsfpInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.SSFP";
      internal const string JueStrukturdatenInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Strukturdaten";
      internal const string JueStrukturdatenAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Strukturdaten";
      internal const string JueTextschluesselInsFj = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Textschluessel";
      internal const string JueTextschluesselAusVj = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Textschluessel";
      /// <summary>
      /// The dialog button and label keys down to the SKR change labels all sit under
      /// Jahresuebernahme.Presentation. Each key is that path plus the control or label name.
      /// </summary>
      internal const string JahresUebernahmeAcceptButton = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.AcceptButton";
      internal const string JahresUebernahmeCancelButton = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.CancelButton";
      internal const string JahresUebernahmeLabelFunktionsplan = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFunktionsplan";
      internal const string JahresUebernahmeLabelKanzleiFunktionsplan = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelKanzleiFunktionsplan";
      /// <summary>
      /// For both Ansp labels the value reads JahresUebernahmeLabelLabel and the field name has a
      /// single Label. Matching compares the value, so use the value exactly as written.
      /// </summary>
      internal const string JahresUebernahmeLabelKanzFktPlanAnsp = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelLabelKanzFktPlanAnsp";
      internal const string JahresUebernahmeLabelFktPlanAnsp = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelLabelFktPlanAnsp";
      internal const string JahresUebernahmeLabelFunktionsplanKontenfunktionen = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFunktionsplanKontenfunktionen";
      internal const string JahresUebernahmeLabelFibuKontenAuswahl = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelFibuKontenAuswahl";
      internal const string JahresUebernahmeLabelSkrWechsel = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelSkrWechsel";

      internal const string JahresUebernahmeLabelBranchenpaket = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelBranchenpaket";
      internal const string JahresUebernahmeLabelSkrWechselKut = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.Presentation.JahresUebernahmeLabelSkrWechselKut";

      /// <summary>
      /// The two payment-term lists sit under the MwZv root, while the manage key sits under
      /// BusinessComponents.Stammdaten.Opos, so list and manage keys share no prefix.
      /// </summary>
      internal const string StammdatenZahlungsbedingungenListeKunden = "Torderel.Irw.MwZv.Stammdaten.Kunden.Zahlungsbedingungen";
      internal const string StammdatenZahlungsbedingungenListeLieferanten = "Torderel.Irw.MwZv.Stammdaten.Lieferanten.Zahlungsbedingungen";
      internal const string ZahlungsbedingungenVerwalten = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ZahlungsbedingungenVerwalten";

      internal const string ModifyNoteUseCase = "Torderel.Irw.BusinessComponents.Stammdaten.KontoNotizen.ModifyNoteUseCase";

      internal const string BankenListe = "Torderel.Irw.Fibu.Stammdaten.Banken";
      internal const string BankenZusatzangabenRechnungswesen = "Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen";

      /// <summary>
      /// The identifiers spell Schlüssel with the umlaut, which C# allows in names, while the
      /// values use the ASCII spelling Steuerschluessel. A text search for one spelling misses the
      /// other.
      /// </summary>
      internal const string SteuerSchlüssel = "Torderel.Irw.Fibu.Stammdaten.Steuerschluessel";
      internal const string KanzleiSteuerSchlüssel = "Torderel.Irw.Stammdaten.Kanzlei.Steuerschluessel";
      /// <summary>
      /// The Kanzlei text-key plan sits under Stammdaten.Kanzlei. KanzleiTextschluesselVerwalten
      /// stays under Fibu.Stammdaten and carries the Kanzlei prefix only in its last segment.
      /// </summary>
      internal const string Textschluesselplan = "Torderel.Irw.Fibu.Stammdaten.TextschluesselPlan";
      internal const string TextschluesselVerwalten = "Torderel.Irw.Fibu.Stammdaten.TextschluesselVerwalten";
      internal const string KanzleiTextschluesselVerwalten = "Torderel.Irw.Fibu.Stammdaten.KanzleiTextschluesselVerwalten";
      internal const string KanzleiTextschluesselplan = "Torderel.Irw.Stammdaten.Kanzlei.KanzleiTextschluesselPlan";

      internal const string KonsolidierungsKreise = "Torderel.Irw.Fibu.Stammdaten.Konsolidierungskreis";
      internal const string UstKonsoStamm = "Torderel.Irw.Fibu.Stammdaten.UstKonsolidierungImRZ";

      internal const string KanzleiProgrammdaten = "Torderel.Irw.Common.Stammdaten.Kanzleiprogrammdaten";
      internal const string KanzleiBwaStammdaten = "Torderel.Irw.Stammdaten.Kanzlei.BwaStammdaten";

      internal const string Berateradressdaten = "Torderel.Irw.Common.Stammdaten.Berateradressdaten";

      internal const string Funktionsplan = "Torderel.Irw.Fibu.Stammdaten.Funktionsplan";
      internal const string KanzleiFunktionsplan = "Torderel.Irw.Stammdaten.Kanzlei.Funktionsplan"; 
      internal const string KanzleiJahresuebernahme = "Torderel.Irw.Stammdaten.Kanzlei.Jahresuebernahme";

      /// <summary>
      /// These customer keys under Stammdaten.Opos.Kunden line up with the List and Verwaltung work
      /// items of the same names in WorkItemConstants.
      /// </summary>
      internal const string ForderungsArtenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Forderungsarten";
      internal const string MahnbedingungenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahnbedingungen";
      internal const string MahngebuehrenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahngebuehren";
      internal const string MahnzinsenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Mahnzinsen";
      internal const string LastschriftenKunden = "Torderel.Irw.Stammdaten.Opos.Kunden.Lastschriften";

      /// <summary>
      /// This is the only key here under an Anlag root. It lines up with the Kontenzuordnung work
      /// items in WorkItemConstants.
      /// </summary>
      internal const string ModifyKontenzuordnungUseCase = "Torderel.Irw.Anlag.Stammdaten.Finanzrechnung.Kontenzuordnung.Modify";
   }
}
