/*
 * Holds the string keys under which work items of the master-data area are registered and looked
 * up. Each value is a dotted path, mostly under BusinessComponents.Stammdaten, grouped by area
 * such as partner tabs, year-end carry-over, evaluation numbers, payment terms, notes, addresses
 * and dunning. The class shares its namespace with ActionConstants, and some field names occur in
 * both classes with different values. As const fields, the values are copied into each reading
 * site at compile time, so a changed value reaches only rebuilt code.
 */
namespace Torderel.Irw.ApplicationComponents.Stammdaten.GlobalShares
{
   /// <summary>
   /// The class holds only constants. Field names and value endings do not always agree, so the
   /// value is what must be compared.
   /// </summary>
   internal static class WorkItemConstants
   {
      /// <summary>
      /// These three items sit under Stammdaten.Common. ModifyKommunalWorkItem follows the same
      /// Modify and Geschaeftspartner naming as ModifyBankWorkItem and ModifyAdressWorkItem below.
      /// </summary>
      internal const string SimpleDetailsWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.SimpleDetailsWorkItem";
      internal const string GeschaeftspartnerKommunalWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerKommunalWorkItem";
      internal const string ModifyKommunalWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ModifyKommunalWorkItem";

      /// <summary>
      /// The carry-over items live under Stammdaten.Jahresuebernahme but are spread across several
      /// groups in this class. The tab dialog and the main carry-over item use the same segment.
      /// </summary>
      internal const string JueTextschlWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueTextschlWorkItem";
      internal const string JueStrukturdatenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueStrukturdatenWorkItem";
      internal const string ManagedVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ManagedVerwaltenWorkItem";
      /// <summary>
      /// UstKonsoStammWorkItem has its own UstKonsoStamm segment, unlike the Common items around
      /// it.
      /// </summary>
      internal const string UstKonsoStammWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.UstKonsoStamm.UstKonsoStammWorkItem";
      internal const string DivAdressAuswahlWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.DivAdressAuswahlWorkItem";

      internal const string JueKontenzweckWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueKontenzweckWorkItem";
      internal const string JueSkrWechselWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueSkrWechselWorkItem";
      internal const string JueAhkWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueAhkWorkItem";
      internal const string IndivFelderWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.IndivFelderWorkItem";
      internal const string FunktionsplanWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.FunktionsplanWorkItem";
      internal const string JueSsfpWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueSsfpWorkItem";
      internal const string JueKtBeschrWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueKtBeschrWorkItem";
      /// <summary>
      /// The three consolidation-circle items share the KonsoKreise segment and differ only by
      /// Aendern, Anlegen and Verwalten.
      /// </summary>
      internal const string KonsoKreiseAendernWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.KonsoKreise.KonsoKreiseAendernWorkItem";
      internal const string KonsoKreiseAnlegenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.KonsoKreise.KonsoKreiseAnlegenWorkItem";
      internal const string KonsoKreiseVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.KonsoKreise.KonsoKreiseVerwaltenWorkItem";
      internal const string BuSchluesselWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.BuSchluessel.BuSchluesselWorkItem";
      internal const string JueWjSkrWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JueWjSkrWorkItem";
      internal const string JahresuebernahmeTabDialogWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JahresuebernahmeTabDialogWorkItem";

      /// <summary>
      /// This value differs from ActionConstants.JahresUebernahmeWorkItem, which holds a
      /// Bestand.JUE key. Because both classes share this namespace, qualify the field with its
      /// class name.
      /// </summary>
      internal const string JahresUebernahmeWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.JahresUebernahmeWorkItem";

      /// <summary>
      /// The plan item and its Verwaltung item are separate keys under Common. The second adds
      /// Verwaltung before WorkItem.
      /// </summary>
      internal const string TextschluesselplanWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.TextschluesselplanWorkItem";

      internal const string TextschluesselplanVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.TextschluesselplanVerwaltungWorkItem";

      /// <summary>
      /// The field names say BwaNummer, but the values end in BwaEditWorkItem and
      /// BwaNeuanlageWorkItem under a BwaDetailsEditor segment.
      /// </summary>
      internal const string BwaNummerEditWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.BwaDetailsEditor.BwaEditWorkItem";
      internal const string BwaNummerNeuanlageWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.BwaDetailsEditor.BwaNeuanlageWorkItem";     

      internal const string GeschaeftspartnerTranscriptionWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerTranscriptionWorkItem";

      /// <summary>
      /// The four Opos partner items share the GeschaeftspartnerOpos prefix.
      /// GeschaeftspartnerOposWorkItem further down is a fifth, separate key.
      /// </summary>
      internal const string GeschaeftspartnerOposMahnwesenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerOposMahnwesenWorkItem";
      internal const string GeschaeftspartnerOposLastschriftWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerOposLastschriftWorkItem";
      internal const string GeschaeftspartnerOposZahlungsvorschlagWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerOposZahlungsvorschlagWorkItem";
      internal const string GeschaeftspartnerOposCommonWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerOposCommonWorkItem";

      /// <summary>
      /// Down to GeschaeftspartnerNeuanlageWorkItem, all keys sit in Stammdaten.Common and differ
      /// only in the last segment.
      /// </summary>
      internal const string ModifyBankWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ModifyBankWorkItem";
      internal const string GeschaeftspartnerBankWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerBankWorkItem";
      internal const string GeschaeftspartnerCommonWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerCommonWorkItem";
      internal const string GeschaeftspartnerFurtherWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerFurtherWorkItem";
      internal const string GeschaeftspartnerIndivFieldWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerIndivFieldWorkItem";
      internal const string GeschaeftspartnerContactWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerContactWorkItem";
      internal const string GeschaeftspartnerAdressWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerAdressWorkItem";
      internal const string ModifyAdressWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.ModifyAdressWorkItem";
      internal const string GeschaeftspartnerOposWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerOposWorkItem";
      internal const string GeschaeftspartnerListeDetailsWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerListeDetailsWorkItem";
      internal const string SddLauncherWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.SddLauncherWorkItem";
      internal const string GeschaeftspartnerVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerVerwaltenWorkItem";
      internal const string GeschaeftspartnerListeWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerListeWorkItem";
      internal const string GeschaeftspartnerNeuanlageWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerNeuanlageWorkItem";

      /// <summary>
      /// This is the only key under ApplicationComponents.Stammdaten instead of BusinessComponents,
      /// matching the namespace of this class.
      /// </summary>
      internal const string StammdatenEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Stammdaten.StammdatenEntryPointWorkItem";

      /// <summary>
      /// BwaStammdatenWorkItem sits directly under Stammdaten, while BwaProzentspaltenWorkItem adds
      /// a BwaStammdaten segment.
      /// </summary>
      internal const string BwaStammdatenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdatenWorkItem";
      internal const string BwaProzentspaltenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.BwaStammdaten.BwaProzentspaltenWorkItem";

      /// <summary>
      /// Payment terms follow the List and Verwaltung pairing under Stammdaten.Opos that the
      /// dunning and direct-debit items repeat further down.
      /// </summary>
      internal const string ZahlungsbedingungListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ZahlungsbedingungListWorkItem";
      internal const string ZahlungsbedingungVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ZahlungsbedingungVerwaltungWorkItem";

      /// <summary>
      /// Both note items use the KontoNotizen segment, as ActionConstants.ModifyNoteUseCase does.
      /// </summary>
      internal const string ModifyNoticeWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.KontoNotizen.ModifyNoticeWorkItem";
      internal const string NoticeListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.KontoNotizen.NoticeListWorkItem";

      /// <summary>
      /// These two items cover miscellaneous addresses. DivAdressAuswahlWorkItem above is a third,
      /// separate address key.
      /// </summary>
      internal const string DiverseAdresseVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.DiverseAdresseVerwaltenWorkItem";
      internal const string DiverseAdresseListeWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.DiverseAdresseListeWorkItem";

      internal const string KanzleiProgrammdatenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.KanzleiProgrammdatenWorkItem";

      internal const string BeraterAdressdatenWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.BeraterAdressdatenWorkItem";

      /// <summary>
      /// Each customer key in ActionConstants, from ForderungsArtenKunden to LastschriftenKunden,
      /// has a List and a Verwaltung item here, in the same order.
      /// </summary>
      internal const string ForderungsartListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ForderungsartListWorkItem";
      internal const string ForderungsartVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.ForderungsartVerwaltungWorkItem";
      internal const string MahnbedingungenListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahnbedingungenListWorkItem";
      internal const string MahnbedingungenVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahnbedingungenVerwaltungWorkItem";
      internal const string MahngebuehrenListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahngebuehrenListWorkItem";
      internal const string MahngebuehrenVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahngebuehrenVerwaltungWorkItem";
      internal const string MahnzinsenListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahnzinsenListWorkItem";
      internal const string MahnzinsenVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.MahnzinsenVerwaltungWorkItem";
      internal const string LastschriftenListWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.LastschriftenListWorkItem";
      internal const string LastschriftenVerwaltungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Opos.LastschriftenVerwaltungWorkItem";

      /// <summary>
      /// The values use the segment Finanzrechnug and the endings KontenzurordnungWorkItem and
      /// ModifyKontenzurordnungWorkItem. A lookup must use these strings exactly, not the spelling
      /// of the field names.
      /// </summary>
      internal const string KontenzuordnungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Finanzrechnug.KontenzurordnungWorkItem";
      internal const string ModifyKontenzuordnungWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Finanzrechnug.ModifyKontenzurordnungWorkItem";
    }
}
