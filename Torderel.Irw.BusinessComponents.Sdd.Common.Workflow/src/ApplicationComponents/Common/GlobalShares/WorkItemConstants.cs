/*
 * Holds a flat set of string constants, each a dotted key naming one work item. There are no
 * methods, no run-time state and no call order: a caller passes one of these strings to whatever
 * code registers or starts the matching unit. Because every member is an internal const, the
 * compiler copies the literal into each use site, so only the string survives compilation and the
 * constant's name plays no part in any comparison. Changing a value changes every caller on its
 * next build. Most values follow one pattern: Torderel.Irw, then a component layer, then one or
 * more area segments, then a last segment ending in WorkItem.
 */
namespace Torderel.Irw.ApplicationComponents.Common.GlobalShares
{
    /// <summary>
    /// <para>Defines constants that represent all WorkItem names of the application.</para>
    /// </summary>
    /// <since>@VERSION_FVV02@</since>
    internal static class WorkItemConstants
    {
        /// <summary>
        /// Constant Schwaerzung WorkItem.
        /// </summary>
        internal const string SchwaerzungWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExportAssistent.SchwaerzungWorkItem";
        /// <summary>
        /// The last segment of the value is SilentWorkItem, without the Due prefix in the
        /// constant's name. Anything that matches by string must use the value as written.
        /// </summary>
        internal const string DueSilentWorkItem = "Torderel.Irw.BusinessComponents.Common.DueFinanzverwaltung.SilentWorkItem";
        /// <summary>
        /// Splitting this value on dots gives Torderel, Irw, BusinessComponents, Common,
        /// Bestandsmanager and BerNrEingabeWorkItem. The segments between the layer and the last
        /// one are the area, here Common.Bestandsmanager.
        /// </summary>
        internal const string BerNrEingabeWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BerNrEingabeWorkItem";
        /// <summary>
        /// Belongs to the Common.Experimental area, like several keys further down. The area is
        /// only part of the text and carries no behaviour in this class.
        /// </summary>
        internal const string PiWiPlugInWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.PiWiPlugInWorkItem";
        /// <summary>
        /// The value drops the Bestandsmanager prefix of the name and ends in
        /// StammdatenEinverstaendnisWorkItem, so the name and the key differ.
        /// </summary>
        internal const string BestandsmanagerStammdatenEinverstaendnisWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.StammdatenEinverstaendnisWorkItem";
        /// <summary>
        /// The segment Common appears twice in a row here and in many keys below. It is part of the
        /// literal and must stay for the key to keep its value.
        /// </summary>
        internal const string PeriodeAbschliessenWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.PeriodeAbschliessenWorkItem";
        /// <summary>
        /// Sits in the OnlineUpdate area. ArchivDVDWorkItem further down has its own ArchivDVD area
        /// and an upper-case DVD, so the two are distinct strings.
        /// </summary>
        internal const string OrderArchivDvdWorkItem = "Torderel.Irw.BusinessComponents.Common.OnlineUpdate.OrderArchivDvdWorkItem";
        internal const string KontenplanVergleichWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVergleichWorkItem";
        /// <summary>
        /// The value ends in ContextStarterWorkItem. The Basisdienste part of the constant's name
        /// appears nowhere in the string.
        /// </summary>
        internal const string BasisdiensteContextStarterWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ContextStarterWorkItem";
        internal const string InterProcessWaitWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.InterProcessWaitWorkItem";
        /// <summary>
        /// Differs from BestandsmanagerExportWorkItem only by the Nesy part of its last segment.
        /// Both are separate keys in the same area.
        /// </summary>
        internal const string BestandsmanagerNesyExportWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerNesyExportWorkItem";
        internal const string DeTeEditorWorkItem = "Torderel.Irw.BusinessComponents.Common.TextEditor.DeTeEditorWorkItem";
        internal const string ProgverbServiceBusWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgverbServiceBusWorkItem";
        /// <summary>
        /// First of many keys in the ProgrammAufrufe area. Their last segments all start with
        /// ProgAufruf except one further down, whose lower-case letter makes a different string.
        /// </summary>
        internal const string ProgAufrufFinanzamtWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufFinanzamtWorkItem";
        /// <summary>
        /// Senden is shared by this key, the send protocol, the period additions, SendenWorkItem,
        /// RZDueWorkItem and the execution-time key near the end.
        /// </summary>
        internal const string StatusUStDueWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.StatusUStDueWorkItem";
        internal const string AktiverServiceWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.AktiverServiceWorkItem";
        /// <summary>
        /// One of the BuchungsstapelAuswahl keys. The same area also holds the Festschreibung
        /// check, the batch maintenance key and the selection, change and info-line keys below.
        /// </summary>
        internal const string StapelZusfassenWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.StapelZusfassenWorkItem";
        internal const string BearbeitungssperreWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BearbeitungssperreWorkItem";
        internal const string ProgAufrufVerfRzWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufVerfRzWorkItem";
        internal const string ProgAufrufInfoDbWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufInfoDbWorkItem";
        internal const string ExternalKstConvertWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.ExternalKstConvertWorkItem";
        /// <summary>
        /// GuiTestWorkItem and GuiTestWpfWorkItem differ only by Wpf in the last segment. They are
        /// two separate keys.
        /// </summary>
        internal const string GuiTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.GuiTestWorkItem";
        internal const string GuiTestWpfWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.GuiTestWpfWorkItem";
        internal const string BestandsmanagerRefSysOffWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRefSysOffWorkItem";
        internal const string LoeschenBestaetigenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.LoeschenBestaetigenWorkItem";
        internal const string BestandsmanagerDelMigratedWinWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerDelMigratedWinWorkItem";
        internal const string BestandsmanagerSendeProtokollWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerSendeProtokollWorkItem";
        internal const string BestandsmanagerExportWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerExportWorkItem";
        /// <summary>
        /// Delete, recycle bin and delete-confirmation keys in this area all end differently, so
        /// each one selects its own unit.
        /// </summary>
        internal const string BestandsmanagerLoeschenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerLoeschenWorkItem";
        internal const string KontenauswahlWorkItem = "Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem";
        internal const string BestandDetailsWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandDetailsWorkItem";
        internal const string BestandDetailsAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandDetailsAnzeigeWorkItem";
        /// <summary>
        /// The area segment is spelled AuswahlUi. The selection keys further down use AuswahlUI.
        /// Under ordinal, case-sensitive comparison, which is the .NET string default, the two area
        /// texts are different, so a filter on one spelling misses the other.
        /// </summary>
        internal const string AuswahlGesellschafterWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUi.AuswahlGesellschafterWorkItem";
        internal const string SendeProtokollWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.SendeProtokollWorkItem";
        internal const string AuswahlTextschluesselWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUi.AuswahlTextschluesselWorkItem";
        /// <summary>
        /// Sits in ImportExport, while ExportTorderelFormatWorkItem below sits in
        /// ImportExportAssistent. Keys with similar names can still differ in area.
        /// </summary>
        internal const string TorderelFormatAendernWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.TorderelFormatAendernWorkItem";
        internal const string BestandsmanagerProtocolWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerProtocolWorkItem";
        internal const string BestandsmanagerMdtCheckWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerMdtCheckWorkItem";
        internal const string BestandsmanagerMdtReorgWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerMdtReorgWorkItem";
        /// <summary>
        /// The four LatenteSteuern keys differ only in the word before WorkItem: Export, Import,
        /// Gewinnkorrektur and Berechnen.
        /// </summary>
        internal const string ProgAufrufLatenteSteuernExportWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLatenteSteuernExportWorkItem";
        internal const string ProgAufrufLatenteSteuernImportWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLatenteSteuernImportWorkItem";
        internal const string ProgAufrufLatenteSteuernGewinnkorrekturWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLatenteSteuernGewinnkorrekturWorkItem";
        internal const string ProgAufrufLatenteSteuernBerechnenWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLatenteSteuernBerechnenWorkItem";
        internal const string PvAutoImportWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.PvAutoImportWorkItem";
        /// <summary>
        /// The AltDatenHolen, AltDatenEinspielen and EinspielenZMDlg keys that follow share this
        /// area. Each last segment is unique, so none of them stands in for another.
        /// </summary>
        internal const string BestandsmanagerPapierkorbWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerPapierkorbWorkItem";
        internal const string BestandsmanagerAltDatenHolenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerAltDatenHolenWorkItem";
        internal const string BestandsmanagerAltDatenEinspielenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerAltDatenEinspielenWorkItem";
        internal const string BestandsmanagerEinspielenZMDlgWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerEinspielenZMDlgWorkItem";
        /// <summary>
        /// Despite its name, this value sits in the Bestandsmanager area, not BuchungsstapelAuswahl
        /// like BuchungsstapelVerwaltenWorkItem and its near namesakes below.
        /// </summary>
        internal const string BuchungsstapelWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BuchungsstapelWorkItem";
        internal const string GetrennterBestandWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.GetrennterBestandWorkItem";
        internal const string SendestatusWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.SendestatusWorkItem";
        /// <summary>
        /// Lives in Common.Common. KRManagerEntryPointWorkItem further down uses the
        /// ApplicationComponents layer instead, so the two share no prefix beyond Torderel.Irw.
        /// </summary>
        internal const string StartKRManagerWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.StartKRManagerWorkItem";
        /// <summary>
        /// Shares the Holen area with HolenWorkItem further down.
        /// </summary>
        internal const string CompleteMultiClientWorkItem = "Torderel.Irw.BusinessComponents.Common.Holen.CompleteMultiClientWorkItem";
        internal const string ComplianceProtWorkItem = "Torderel.Irw.BusinessComponents.Common.ComplianceProt.ComplianceProtWorkItem";
        internal const string DatenHolenMdtSelectionWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenMdtSelectionWorkItem";
        internal const string PerformanceIndexWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.PerformanceIndexWorkItem";
        internal const string RecirculatorWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.RecirculatorWorkItem";
        internal const string OposSaldenSpaeterWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchen.OposSaldenSpaeterWorkItem";
        internal const string BestandsmanagerSpeichernUnterWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerSpeichernUnterWorkItem";
        internal const string BereichKopierenWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.BereichKopierenWorkItem";
        /// <summary>
        /// Another BuchungsstapelAuswahl key. Its last segment is FestschreibungCheckWorkItem, word
        /// for word.
        /// </summary>
        internal const string FestschreibungCheckWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.FestschreibungCheckWorkItem";
        internal const string DatenaustauschHlpWorkItem = "Torderel.Irw.BusinessComponents.Common.Datenaustausch.DatenaustauschHlpWorkItem";
        /// <summary>
        /// One of three Bereich switcher keys: this Dialog one, MainContextBereichSwitcherWorkItem
        /// and ContextBereichSwitcherWorkItem. The WJ switchers repeat the same three-way split.
        /// </summary>
        internal const string MainContextBereichSwitcherDialogWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.MainContextBereichSwitcherDialogWorkItem";
        internal const string DatenaustauschWorkItem = "Torderel.Irw.BusinessComponents.Common.Datenaustausch.DatenaustauschWorkItem";
        internal const string JueLogViewerWorkItem = "Torderel.Irw.BusinessComponents.Common.JueLogViewer.JueLogViewerWorkItem";
        internal const string FakeBusinessContextWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.FakeBusinessContextWorkItem";
        /// <summary>
        /// The value ends in BilanzKonsoPrueflisteWorkItem, not KonsoBilaPrueflisteWorkItem.
        /// KonsoPrueflisteWorkItem below is a separate key in the same Konsolidierung area.
        /// </summary>
        internal const string KonsoBilaPrueflisteWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.BilanzKonsoPrueflisteWorkItem";
        /// <summary>
        /// The four Help keys differ only in the word after Help: Jahr, Kost, Anlag and Fibu.
        /// </summary>
        internal const string ProgAufrufHelpJahrWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufHelpJahrWorkItem";
        internal const string ProgAufrufHelpKostWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufHelpKostWorkItem";
        /// <summary>
        /// Both the name and the value spell Progaufruf with a lower-case a. Under ordinal
        /// comparison the value does not start with the ProgAufruf text its siblings share.
        /// </summary>
        internal const string ProgaufrufHelpAnlagWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgaufrufHelpAnlagWorkItem";
        internal const string ProgAufrufHelpFibuWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufHelpFibuWorkItem";
        internal const string ProgAufrufTrDemoWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufTrDemoWorkItem";
        internal const string ProgAufrufLernprogWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLernprogWorkItem";
        /// <summary>
        /// AendProt holds three keys: this print one, AendProtWorkItem and AendProtConsultWorkItem.
        /// </summary>
        internal const string AendProtPrintWorkItem = "Torderel.Irw.BusinessComponents.Common.AendProt.AendProtPrintWorkItem";
        internal const string KonsoProtWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.KonsoProtWorkItem";
        internal const string ArchivDVDWorkItem = "Torderel.Irw.BusinessComponents.Common.ArchivDVD.ArchivDVDWorkItem";
        /// <summary>
        /// PrintRegist and DoRegist share the Registration area and differ only in their first
        /// word.
        /// </summary>
        internal const string PrintRegistWorkItem = "Torderel.Irw.BusinessComponents.Common.Registration.PrintRegistWorkItem";
        internal const string DoRegistWorkItem = "Torderel.Irw.BusinessComponents.Common.Registration.DoRegistWorkItem";
        internal const string StapvEinstWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.StapvEinstWorkItem";
        /// <summary>
        /// The KontenZuordnungen keys have no Common segment: the layer BusinessComponents is
        /// followed directly by KontenZuordnungen and then the name.
        /// </summary>
        internal const string TestWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.TestWorkItem";
        internal const string KutDescriptionWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.KutDescriptionWorkItem";
        /// <summary>
        /// Holds the same string as ReferenztabllenWorkItem near the end. Both constants name one
        /// unit, and any table keyed by these strings holds a single entry for the pair.
        /// </summary>
        internal const string ReferenzTabellenWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.ReferenzTabellenWorkItem";
        internal const string AnalyselaufWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.AnalyselaufWorkItem";
        /// <summary>
        /// The four ListBrowser values start with
        /// ApplicationComponents.GlobalShares.WorkItemConstants, which is a class path and not a
        /// business area. That path has no Common segment, although this class is declared in a
        /// namespace that has one, so the text does not follow from the declaration.
        /// </summary>
        internal const string ListBrowserLeftWorkItem = "Torderel.Irw.ApplicationComponents.GlobalShares.WorkItemConstants.ListBrowserLeftWorkItem";
        /// <summary>
        /// Left, RefLeft, Right and RefRight give four distinct keys. A Ref key is not a prefix of
        /// its plain partner.
        /// </summary>
        internal const string ListBrowserRefLeftWorkItem = "Torderel.Irw.ApplicationComponents.GlobalShares.WorkItemConstants.ListBrowserRefLeftWorkItem";
        internal const string ListBrowserRightWorkItem = "Torderel.Irw.ApplicationComponents.GlobalShares.WorkItemConstants.ListBrowserRightWorkItem";
        internal const string ListBrowserRefRightWorkItem = "Torderel.Irw.ApplicationComponents.GlobalShares.WorkItemConstants.ListBrowserRefRightWorkItem";
        /// <summary>
        /// KutReportingKostKostWorkItem below extends this name with KostKost. Both are full,
        /// separate keys.
        /// </summary>
        internal const string KutReportingWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.KutReportingWorkItem";
        internal const string KutReportingKostKostWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.KutReportingKostKostWorkItem";
        internal const string AendProtWorkItem = "Torderel.Irw.BusinessComponents.Common.AendProt.AendProtWorkItem";
        internal const string AendProtConsultWorkItem = "Torderel.Irw.BusinessComponents.Common.AendProt.AendProtConsultWorkItem";
        /// <summary>
        /// The area is KonsolidierungsAssistent, a separate segment from the Konsolidierung area
        /// used by the Konso keys.
        /// </summary>
        internal const string KonsAssistentWorkItem = "Torderel.Irw.BusinessComponents.Common.KonsolidierungsAssistent.KonsAssistentWorkItem";
        /// <summary>
        /// Sichern, Einspielen and EinspielenMandant are three separate Bestandsmanager keys.
        /// EinspielenZMDlg and the AltDaten keys above are further variants.
        /// </summary>
        internal const string BestandsmanagerSichernWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerSichernWorkItem";
        internal const string BestandsmanagerEinspielenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerEinspielenWorkItem";
        internal const string BestandsmanagerEinspielenMandantWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerEinspielenMandantWorkItem";
        internal const string BuStapelPflegeWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.BuStapelPflegeWorkItem";
        internal const string UpdateStdDataWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.UpdateStdDataWorkItem";
        /// <summary>
        /// The name and the value contain a non-ASCII ü. Those characters compile only as the
        /// source file's encoding delivers them, so saving the file in another encoding can change
        /// the key.
        /// </summary>
        internal const string ZeitraumHinzufügenWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.ZeitraumHinzufügenWorkItem";
        /// <summary>
        /// Differs from the previous key only by the 2 before WorkItem.
        /// </summary>
        internal const string ZeitraumHinzufügen2WorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.ZeitraumHinzufügen2WorkItem";
        /// <summary>
        /// The Buchungsdetails keys are spread across the class: this Ahk one here, and the
        /// Zusatzinformationen-to-Anzeige group further down, all in one area.
        /// </summary>
        internal const string BuchungsdetailsAhkWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsAhkWorkItem";
        internal const string LoeschenMdtWjWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.LoeschenMdtWjWorkItem";
        /// <summary>
        /// SaldozeileWorkItem and BereichColorStripWorkItem use the StandardUI area. The navigator
        /// and selection keys further down use StandardUI.Interface.Workflow.
        /// </summary>
        internal const string SaldozeileWorkItem = "Torderel.Irw.BusinessComponents.Common.StandardUI.SaldozeileWorkItem";
        /// <summary>
        /// Konsolidierung holds KonsoStart, KonsoPrueflisteWorkItem, KonsoBilaPrueflisteWorkItem,
        /// KonsoProt and the two navigator keys.
        /// </summary>
        internal const string KonsoStartWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.KonsoStartWorkItem";
        internal const string KonsoPrueflisteWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.KonsoPrueflisteWorkItem";
        internal const string NavigatorKonsolidierungskreisWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.NavigatorKonsolidierungskreisWorkItem";
        /// <summary>
        /// Its area segment is BpVertragsVerwRz, used by no other key here.
        /// </summary>
        internal const string VertragsverwaltungWorkItem = "Torderel.Irw.BusinessComponents.Common.BpVertragsVerwRz.VertragsverwaltungWorkItem";
        internal const string MainContextBereichSwitcherWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.MainContextBereichSwitcherWorkItem";
        /// <summary>
        /// Without the Main prefix this is a distinct key from MainContextBereichSwitcherWorkItem,
        /// though the last segments share their ending.
        /// </summary>
        internal const string ContextBereichSwitcherWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.ContextBereichSwitcherWorkItem";
        internal const string ExportTorderelFormatWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExportAssistent.ExportTorderelFormatWorkItem";
        internal const string NavigatorBmjWorkItem = "Torderel.Irw.BusinessComponents.Common.Konsolidierung.NavigatorBmjWorkItem";
        internal const string DirektExportPrimanotaWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExportAssistent.DirektExportPrimanotaWorkItem";
        /// <summary>
        /// The three Bilanz keys use the area Bilanz.Workflow. Each value ends in
        /// ProgAufruf…EditorWorkItem, without the Bilanz prefix of the constant's name.
        /// </summary>
        internal const string BilanzProgAufrufZotEditorWorkItem = "Torderel.Irw.BusinessComponents.Bilanz.Workflow.ProgAufrufZotEditorWorkItem";
        internal const string BilanzProgAufrufSsfpEditorWorkItem = "Torderel.Irw.BusinessComponents.Bilanz.Workflow.ProgAufrufSsfpEditorWorkItem";
        internal const string BilanzProgAufrufDeckblattEditorWorkItem = "Torderel.Irw.BusinessComponents.Bilanz.Workflow.ProgAufrufDeckblattEditorWorkItem";
        internal const string BereichColorStripWorkItem = "Torderel.Irw.BusinessComponents.Common.StandardUI.BereichColorStripWorkItem";
        /// <summary>
        /// StartSteuern, StartFany and ProgverbDokOrg are Programmverbindungen keys.
        /// ProgrverbSteuernWorkItem and ProgverbFanyWorkItem below are different strings.
        /// </summary>
        internal const string StartSteuernWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.StartSteuernWorkItem";
        internal const string StartFanyWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.StartFanyWorkItem";
        internal const string ProgverbDokOrgWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgverbDokOrgWorkItem";
        internal const string SwitchWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.SwitchWorkItem";
        internal const string ImportExportTestWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.ImportExportTestWorkItem";
        internal const string ProgAufrufRzprotWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufRzprotWorkItem";
        /// <summary>
        /// Shares ImportExportAssistent with the Schwaerzung, ExportTorderelFormat and
        /// DirektExportPrimanota keys.
        /// </summary>
        internal const string GdpduAssistentWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExportAssistent.GdpduAssistentWorkItem";
        internal const string CalculatorWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.CalculatorWorkItem";
        /// <summary>
        /// Here the value keeps the upper-case WJ of the name. The later
        /// MainContextWJSwitcherWorkItem writes Wj instead.
        /// </summary>
        internal const string MainContextWJSwitcherDialogWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.MainContextWJSwitcherDialogWorkItem";
        internal const string ProgVerbAbPruefWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgVerbAbPruefWorkItem";
        internal const string SettingsSampleWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.SettingsSampleWorkItem";
        internal const string ProgAufrufRatSysWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufRatSysWorkItem";
        /// <summary>
        /// Unlike the rest, this value has no WorkItem ending and only five segments: Torderel,
        /// Irw, BusinessComponents, Common, ProgrammEinstellungen. Code that takes the last segment
        /// as the name gets ProgrammEinstellungen, with Common alone as its area.
        /// </summary>
        internal const string ProgEinstellungen = "Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen";
        internal const string ProgAufrufEhugWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufEhugWorkItem";
        internal const string ProgAufrufEhugUeberWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufEhugUeberWorkItem";
        /// <summary>
        /// Named ProgVerb but filed under ImportExport, not Programmverbindungen. The area comes
        /// only from the value.
        /// </summary>
        internal const string ProgVerbPrimWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.ProgVerbPrimWorkItem";
        /// <summary>
        /// BasisdiensteStartupWorkItem and BasisdiensteStartWorkItem further down are both
        /// Bestandsmanager keys whose last segments differ by the up ending.
        /// </summary>
        internal const string BasisdiensteStartupWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BasisdiensteStartupWorkItem";
        /// <summary>
        /// The Pc and Rz keys differ only by those two letters. Each is a full key of its own.
        /// </summary>
        internal const string BestandsmanagerPcWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerPcWorkItem";
        internal const string BestandsmanagerRzWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRzWorkItem";
        internal const string QuellbestandZugriffWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.QuellbestandZugriffWorkItem";
        internal const string KrwMigTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.KrwMigTestWorkItem";
        internal const string AccessManagerTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.AccessManagerTestWorkItem";
        /// <summary>
        /// AsciiExportWorkItem and AsciiImportWorkItem below sit in the same ImportExport area.
        /// </summary>
        internal const string AsciiExportWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.AsciiExportWorkItem";
        internal const string ForeignCurrencyWorkItem = "Torderel.Irw.BusinessComponents.Common.ForeignCurrency.ForeignCurrencyWorkItem";
        /// <summary>
        /// Six KontenplanVerwaltung keys follow, each with a different suffix after Verwaltung.
        /// KontenplanWorkItem further down is not one of them.
        /// </summary>
        internal const string KontenplanVerwaltungMainWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungMainWorkItem";
        internal const string KontenplanVerwaltungCommonWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungCommonWorkItem";
        internal const string KontenplanVerwaltungFunktionWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungFunktionWorkItem";
        internal const string KontenplanVerwaltungZweckeWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungZweckeWorkItem";
        internal const string KontenplanVerwaltungAnspfWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungAnspfWorkItem";
        internal const string KontenplanVerwaltungKontoOposFunktionWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltungKontoOposFunktionWorkItem";
        internal const string KontenplanWkzWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanWkzWorkItem";
        /// <summary>
        /// The area order is Stammdaten.Common, the reverse of the Common.X pattern used by most
        /// keys.
        /// </summary>
        internal const string TextschluesselplanWorkItem = "Torderel.Irw.BusinessComponents.Stammdaten.Common.TextschluesselplanWorkItem";
        internal const string BuchungsstapelVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.BuchungsstapelVerwaltenWorkItem";
        internal const string ActivationTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.ActivationTestWorkItem";
        internal const string BwaAuswahlInnerWorkItem = "Torderel.Irw.BusinessComponents.Common.BwaAuswahl.BwaAuswahlInnerWorkItem";
        internal const string ProgAufrufDalyWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufDalyWorkItem";
        /// <summary>
        /// StapelVerarbeitungWorkItem and StapvEinstWorkItem above are different ImportExport keys.
        /// Stapv is not an abbreviation the strings share.
        /// </summary>
        internal const string StapelVerarbeitungWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.StapelVerarbeitungWorkItem";
        internal const string AsciiImportWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.AsciiImportWorkItem";
        internal const string ProgAufrufAuftragsinfoWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufAuftragsinfoWorkItem";
        internal const string ProgAufrufProcheckWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufProcheckWorkItem";
        internal const string ProgAufrufTelefonieWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufTelefonieWorkItem";
        /// <summary>
        /// These three keys have a three-segment area, StandardUI.Interface.Workflow, so splitting
        /// on dots yields one segment more between the layer and the name.
        /// </summary>
        internal const string ZeitraumNavigatorWorkItem = "Torderel.Irw.BusinessComponents.Common.StandardUI.Interface.Workflow.ZeitraumNavigatorWorkItem";
        internal const string ZeitraumArtBilanzWorkItem = "Torderel.Irw.BusinessComponents.Common.StandardUI.Interface.Workflow.ZeitraumArtBilanzWorkItem";
        internal const string BuchungssatzAuswahlWorkItem = "Torderel.Irw.BusinessComponents.Common.StandardUI.Interface.Workflow.BuchungssatzAuswahlWorkItem";
        /// <summary>
        /// The Buchungsdetails group: Zusatzinformationen, Steuerrechnung, OffenePosten,
        /// Kostenrechnung, Inventare, WKB and Anzeige, each followed by WorkItem.
        /// </summary>
        internal const string BuchungsdetailsZusatzinformationenWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsZusatzinformationenWorkItem";
        internal const string BuchungsdetailsSteuerrechnungWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsSteuerrechnungWorkItem";
        internal const string BuchungsdetailsOffenePostenWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsOffenePostenWorkItem";
        internal const string BuchungsdetailsKostenrechnungWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsKostenrechnungWorkItem";
        internal const string BuchungsdetailsInventareWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsInventareWorkItem";
        internal const string BuchungsdetailsWKBWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsWKBWorkItem";
        internal const string BuchungsdetailsAnzeigeWorkItem = "Torderel.Irw.BusinessComponents.Common.Buchungsdetails.BuchungsdetailsAnzeigeWorkItem";
        /// <summary>
        /// Progrverb with an r and Progverb without one both occur in this area. The values follow
        /// the names letter for letter, so neither form matches the other.
        /// </summary>
        internal const string ProgrverbEoWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgrverbEoWorkItem";
        internal const string ProgrverbSteuernWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgrverbSteuernWorkItem";
        /// <summary>
        /// ProtoDatenLesen and ProtoDatenSave are paired keys that differ only in the verb.
        /// </summary>
        internal const string ProtoDatenLesenWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProtoDatenLesenWorkItem";
        internal const string ProtoDatenSaveWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProtoDatenSaveWorkItem";
        internal const string ProgrverbAnlagWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgrverbAnlagWorkItem";
        internal const string ProgverbFanyWorkItem = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.ProgverbFanyWorkItem";
        internal const string ReportNavigatorWorkItem = "Torderel.Irw.BusinessComponents.Common.ReportNavigator.ReportNavigatorWorkItem";
        internal const string SelectFromListWorkItem = "Torderel.Irw.BusinessComponents.Common.SelectFromList.SelectFromListWorkItem";
        /// <summary>
        /// KontenStapelNewAndModifyWorkItem and KontenStapelWorkItem share the KontenStapel area.
        /// </summary>
        internal const string KontenStapelNewAndModifyWorkItem = "Torderel.Irw.BusinessComponents.Common.KontenStapel.KontenStapelNewAndModifyWorkItem";
        internal const string KontenStapelWorkItem = "Torderel.Irw.BusinessComponents.Common.KontenStapel.KontenStapelWorkItem";
        internal const string ProgAufrufServicekontaktWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufServicekontaktWorkItem";
        internal const string ProgAufrufElektronischesWissenWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufElektronischesWissenWorkItem";
        internal const string ProgAufrufExpertiseVereinSteuerWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufExpertiseVereinSteuerWorkItem";
        internal const string ProgAufrufExpertiseUstWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufExpertiseUstWorkItem";
        /// <summary>
        /// KontenplanWorkItem is not in the Kontenauswahl or KontenNavigator areas. Those are
        /// separate keys with separate area segments.
        /// </summary>
        internal const string KontenplanWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanWorkItem";
        internal const string ProgAufrufLexinformWorkItem = "Torderel.Irw.BusinessComponents.Common.ProgrammAufrufe.ProgAufrufLexinformWorkItem";
        /// <summary>
        /// KontenNavigator also holds TextSchluesselNavigatorWorkItem. The area text is the same
        /// for both, while the names differ.
        /// </summary>
        internal const string KontenNavigatorWorkItem = "Torderel.Irw.BusinessComponents.Common.KontenNavigator.KontenNavigatorWorkItem";
        internal const string TextSchluesselNavigatorWorkItem = "Torderel.Irw.BusinessComponents.Common.KontenNavigator.TextSchluesselNavigatorWorkItem";
        internal const string KontenBeschriftungWorkItem = "Torderel.Irw.BusinessComponents.Common.Konten.KontenBeschriftungWorkItem";
        internal const string SendenWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.SendenWorkItem";
        internal const string RZDueWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.RZDueWorkItem";
        /// <summary>
        /// OnlineUpdate is shared with OrderArchivDvdWorkItem above.
        /// </summary>
        internal const string OnlineUpdateWorkItem = "Torderel.Irw.BusinessComponents.Common.OnlineUpdate.OnlineUpdateWorkItem";
        internal const string SendBankWorkItem = "Torderel.Irw.BusinessComponents.Common.SendBank.SendBankWorkItem";
        internal const string HolenWorkItem = "Torderel.Irw.BusinessComponents.Common.Holen.HolenWorkItem";
        /// <summary>
        /// DueFinanzverwaltung is also the area of DueSilentWorkItem above, whose last segment is
        /// just SilentWorkItem.
        /// </summary>
        internal const string DueFinanzverwaltungWorkItem = "Torderel.Irw.BusinessComponents.Common.DueFinanzverwaltung.DueFinanzverwaltungWorkItem";
        internal const string UebersichtBankRzWorkItem = "Torderel.Irw.BusinessComponents.Common.UebersichtBankRz.UebersichtBankRzWorkItem";
        /// <summary>
        /// The value writes MainContextWjSwitcherWorkItem with a lower-case j while the name uses
        /// WJ. The Dialog variant above keeps WJ, so a case-sensitive comparison against a WJ
        /// spelling does not find this key.
        /// </summary>
        internal const string MainContextWJSwitcherWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.MainContextWjSwitcherWorkItem";
        /// <summary>
        /// Like the previous key, the value spells Wj.
        /// </summary>
        internal const string ContextWJSwitcherWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.ContextWjSwitcherWorkItem";
        /// <summary>
        /// MandantOeffnen, KanzleiOeffnen and KanzleiSchliessen are Common.Common keys and differ
        /// only in their first two words.
        /// </summary>
        internal const string MandantOeffnenWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.MandantOeffnenWorkItem";
        internal const string KanzleiOeffnenWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.KanzleiOeffnenWorkItem";
        internal const string KanzleiSchliessenWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.KanzleiSchliessenWorkItem";
        internal const string BasisdiensteStartWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BasisdiensteStartWorkItem";
        internal const string StefanTestZweiWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.JonasTestZweiWorkItem";
        internal const string StefanTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.JonasTestWorkItem";
        internal const string BertramTestWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.MarkusTestWorkItem";
        internal const string BertramTestZweiWorkItem = "Torderel.Irw.BusinessComponents.Common.Experimental.MarkusTestZweiWorkItem";
        /// <summary>
        /// Auswahl, Aendern and Infozeile are the BuchungsstapelAuswahl keys with a Buchungsstapel
        /// prefix.
        /// </summary>
        internal const string BuchungsstapelAuswahlWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.BuchungsstapelAuswahlWorkItem";
        internal const string BuchungsstapelAendernWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.BuchungsstapelAendernWorkItem";
        internal const string BuchungsstapelInfozeileWorkItem = "Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.BuchungsstapelInfozeileWorkItem";
        /// <summary>
        /// Skontopruefung and Aufteilen use the area Buchen.Common, not Common.Buchen like
        /// OposSaldenSpaeterWorkItem above.
        /// </summary>
        internal const string SkontopruefungWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.SkontopruefungWorkItem";
        internal const string AufteilenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Common.AufteilenWorkItem";
        /// <summary>
        /// The two EntryPoint keys use the ApplicationComponents layer, not BusinessComponents.
        /// </summary>
        internal const string CommonEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Common.CommonEntryPointWorkItem";
        internal const string KRManagerEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Common.KRManagerEntryPointWorkItem";
        /// <summary>
        /// Export and Import Assistent keys sit in ImportExport, not ImportExportAssistent.
        /// </summary>
        internal const string ExportAssistentWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.ExportAssistentWorkItem";
        internal const string ImportAssistentWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.ImportAssistentWorkItem";
        /// <summary>
        /// From here on the selection keys use the AuswahlUI spelling.
        /// AuswahlGesellschafterWorkItem and AuswahlTextschluesselWorkItem use AuswahlUi.
        /// </summary>
        internal const string AuswahlKostKontenWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlKostKontenWorkItem";
        internal const string AuswahlSteuerschlWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlSteuerschlWorkItem";
        internal const string AuswahlGeschaeftspartnerWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlGeschaeftspartnerWorkItem";
        internal const string AuswahlKontenplanWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlKontenplanWorkItem";
        internal const string AuswahlGegenkontoWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlGegenkontoWorkItem";
        /// <summary>
        /// KreditorOnly and AnlagOnly narrow their plain partners in name only. Each is a full,
        /// separate key.
        /// </summary>
        internal const string AuswahlKreditorOnlyWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlKreditorOnlyWorkItem";
        internal const string AuswahlGeldkontoWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlGeldkontoWorkItem";
        internal const string AuswahlAnlagWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlAnlagWorkItem";
        internal const string AuswahlAnlagOnlyWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlAnlagOnlyWorkItem";
        internal const string AuswahlBuchungstextWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlBuchungstextWorkItem";
        internal const string AuswahlSachkontenWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.AuswahlSachkontenWorkItem";
        /// <summary>
        /// The generic name StartupWorkItem still carries the AuswahlUI area in its value.
        /// </summary>
        internal const string StartupWorkItem = "Torderel.Irw.BusinessComponents.Common.AuswahlUI.StartupWorkItem";
        /// <summary>
        /// Although it starts with Auswahl, this key sits in Common.Common, not AuswahlUI.
        /// </summary>
        internal const string AuswahlKontenueberleitungWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.AuswahlKontenueberleitungWorkItem";
        internal const string RwArchivOeffnenWorkItem = "Torderel.Irw.BusinessComponents.Common.Common.RwArchivOeffnenWorkItem";
        /// <summary>
        /// Rwa and ZuordnungenAnzeigen are the last two Bestandsmanager keys.
        /// </summary>
        internal const string BestandsmanagerRwaWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRwaWorkItem";
        internal const string BestandsmanagerZuordnungenAnzeigenWorkItem = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerZuordnungenAnzeigenWorkItem";
        /// <summary>
        /// The value ends in KutAlterWorkItem, not KutAlternativWorkItem.
        /// </summary>
        internal const string KutAlternativWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.KutAlterWorkItem";
        /// <summary>
        /// KutVorjahrWorkItem keeps its name as its last segment, unlike the previous key.
        /// </summary>
        internal const string KutVorjahrWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.KutVorjahrWorkItem";
        /// <summary>
        /// The name is spelled Referenztabllen, but the value is the same ReferenzTabellenWorkItem
        /// string as the earlier constant. Both names select the same unit.
        /// </summary>
        internal const string ReferenztabllenWorkItem = "Torderel.Irw.BusinessComponents.KontenZuordnungen.ReferenzTabellenWorkItem";
        /// <summary>
        /// Another Senden key. Its last segment keeps the upper-case CC as written.
        /// </summary>
        internal const string IrwCCExecutionTimeWorkItem = "Torderel.Irw.BusinessComponents.Common.Senden.IrwCCExecutionTimeWorkItem";
        /// <summary>
        /// The value ends in MittelstandImportWorkItem, the reverse word order of the constant's
        /// name.
        /// </summary>
        internal const string ImportierenMittelstandWorkItem = "Torderel.Irw.BusinessComponents.Common.ImportExport.MittelstandImportWorkItem";
    }
}
