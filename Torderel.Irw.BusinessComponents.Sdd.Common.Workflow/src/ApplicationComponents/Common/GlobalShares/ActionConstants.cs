/*
 * Holds the fixed text keys by which the suite's commands are named. Each internal const string
 * pairs a field name used in code with a dotted key value that stands for one action. Nothing here
 * runs: callers compare or pass these values, so the key text, not the field name, is what
 * identifies an action. Renaming a field leaves its key as is, while editing a value changes the
 * key itself. Because the fields are const, the compiler copies each value into every place that
 * uses it, and the values may serve as switch case labels and attribute arguments.
 */
using System;
using System.Linq;

namespace Torderel.Irw.ApplicationComponents.Common.GlobalShares
{
    /// <summary>
    /// contains all Action-Ids
    /// 
    /// currencies: No Copyright/Domaene Allocation ID, because it is Assigned as String-Constant Only!!
    /// 
    /// </summary>
    internal static class ActionConstants
    {
        #region Andere

        /// <summary>
        /// lru-list additiv extension point
        /// </summary>
        internal const string LruListExtenderPoint = "Torderel.Irw.Common.LruListExtenderPoint";

        #endregion

        #region torderel

        #region Overall Software

        /// <summary>
        /// phone (call popup)
        /// calls URP: "Torderel.Utilities.TapiDialPopup"
        /// </summary>
        internal const string PhonePopUp = "File.Dial";

        /// <summary>
        /// calls bestand popup
        /// </summary>
        internal const string BestandPopUp = "Torderel.Irw.Fibu.Bestand";

        #endregion

        #region help

        /// <summary>
        /// kr-manager (application info)
        /// </summary>
        internal const string KRManager = "Torderel.Irw.Common.Zusatzmodule.Anwendungsinfo";

        /// <summary>
        /// show performance-index
        /// </summary>
        internal const string PerformanceIndex = "Torderel.Irw.Common.PerformanceIndex";

        /// <summary>
        /// information database
        /// </summary>
        internal const string InformationsDatenbank = "Help.InformationDatabase";
        /// <summary>
        /// The Toolbar, Kommunal and KommunalMenu keys are distinct strings under the same
        /// Help.InformationDatabase stem. An exact comparison with the base key never matches them,
        /// even though 'Help.InformationDatabaseToolbar' begins with 'Help.InformationDatabase'.
        /// </summary>
        internal const string InformationsDatenbankToolbar = "Help.InformationDatabaseToolbar";
        internal const string InformationsDatenbankKommunal = "Help.InformationDatabaseKommunal";
        internal const string InformationsDatenbankKommunalMenu = "Help.InformationDatabaseKommunalMenu";

        /// <summary>
        /// availability of system-resources
        /// </summary>
        internal const string VerfuegbarkeitRz = "Help.VerfuegbarkeitRZ";

        #endregion

        #region common

        #region ribbon

        /// <summary>
        /// The region name only groups the source, since regions do not affect compiled code; the
        /// value lies under the Common.Fibu stem, like WirtschaftsjahrWechseln further down.
        /// </summary>
        internal const string BereichWechseln = "Torderel.Irw.Common.Fibu.BereichWechseln";

        #endregion

        #region bestandsmanager

        /// <summary>
        /// The nine Kanzlei keys differ only in their last word (Auswahl, Direkt, then one per
        /// master-data kind). Adding a kind needs a new field with a new unique suffix, because a
        /// repeated suffix would give two fields one key.
        /// </summary>
        internal const string BestandsdiensteKanzleiOeffnenAuswahl = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenAuswahl";
        internal const string BestandsdiensteKanzleiOeffnenDirekt = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenDirekt";
        internal const string BestandsdiensteKanzleiOeffnenKontenplan = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenKontenplan";
        internal const string BestandsdiensteKanzleiOeffnenBwaSchema = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenBwaSchema";
        internal const string BestandsdiensteKanzleiOeffnenFunktionsplan = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenFunktionsplan";
        internal const string BestandsdiensteKanzleiOeffnenTextschluesselplan = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenTextschluesselplan";
        internal const string BestandsdiensteKanzleiOeffnenSteuerschluessel = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenSteuerschluessel";
        internal const string BestandsdiensteKanzleiOeffnenKunden = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenKunden";
        internal const string BestandsdiensteKanzleiOeffnenLieferanten = "Torderel.Irw.Common.BestandsdiensteKanzleiOeffnenLieferanten";
        /// <summary>
        /// The Mandant counterpart has no Kanzlei part and no further suffix; it is the only
        /// Bestandsdienste key in this group that names a Mandant.
        /// </summary>
        internal const string BestandsdiensteMandantOeffnen = "Torderel.Irw.Common.BestandsdiensteMandantOeffnen";
        
        #endregion

        #region online update rechenzentrum

        /// <summary>
        /// Unlike most keys in this region, this value sits under the BusinessComponents stem;
        /// callers must use the full text exactly as written.
        /// </summary>
        internal const string RZOnlineUpdate = "Torderel.Irw.BusinessComponents.Common.RZOnlineUpdate";

        #endregion

        #region shortcut

        /// <summary>
        /// wo find ich was (Rechnungswesen)
        /// </summary>
        internal const string HelpWoistFibu = "Help.WoFindeIchWas.FibuJA";

        /// <summary>
        /// wo find ich was (Jahresabschluss)
        /// </summary>
        internal const string HelpWoistJahresabschluss = "Help.WoFindeIchWas.Jahr";

        /// <summary>
        /// wo find ich was (Anlagenbuchhaltung)
        /// </summary>
        internal const string HelpWoistAnlag = "Help.WoFindeIchWas.Anlag";

        /// <summary>
        /// wo find ich was (Kostenrechnung)
        /// </summary>
        internal const string HelpWoistKost = "Help.WoFindeIchWas.Kost";

        /// <summary>
        /// Tutorials des Cbt
        /// </summary>
        internal const string HelpFurtherTurorial = "Help.FurtherTutorialOffers";

        #endregion


        #region registrierung

        /// <summary>
        /// Beantragung einer Arbeitsplatzregistrierung
        /// </summary>
        internal const string RegistrierungBeantragen = "Torderel.Irw.Common.Registrierung.Beantragen";

        /// <summary>
        /// Durchführung der Registrierung
        /// </summary>
        internal const string RegistrierungDurchfuehren = "Torderel.Irw.Common.Registrierung.Durchfuehren";

        #endregion

        #endregion

        #region fibu

        #region stammdaten
        internal const string KontenZweck = "Torderel.Irw.Fibu.Stammdaten.Kontenzweck";
        /// <summary>
        /// The alternative and prior-year keys share 'Fibu.Stammdaten.KtoUeberleit.' and differ in
        /// the last segment. The reporting key on the next line uses a BusinessComponents path, so
        /// a prefix search on the Stammdaten stem finds only two of the three.
        /// </summary>
        internal const string KontenUeberleitungAlternativ = "Torderel.Irw.Fibu.Stammdaten.KtoUeberleit.AlternKto";
        internal const string KontenUeberleitungVorjahr = "Torderel.Irw.Fibu.Stammdaten.KtoUeberleit.VjKto";
        internal const string KontenUeberleitungReporting = "Torderel.Irw.BusinessComponents.KtoUeberleit.RepotingKto";
        #endregion

        #region jahresabschluss

        #region abschlusspruefung

        /// <summary>
        /// The audit keys mix two stems: Anhang, Erstellungsbericht, Lagebericht and Plausi sit
        /// under Jahresabschluss.Berichte, while the evaluations key sits under Bilanz. Grouping by
        /// key text therefore does not follow this region's grouping.
        /// </summary>
        internal const string AbschlusspruefungAnhang = "Torderel.Irw.Jahresabschluss.Berichte.Anhang";
        internal const string AbschlusspruefungAuswertungUndErlaeuterungen = "Torderel.Irw.Bilanz.AuswertungenUndErlaeuterungen";
        internal const string AbschlusspruefungErstellungsbericht = "Torderel.Irw.Jahresabschluss.Berichte.Erstellungsbericht";
        internal const string AbschlusspruefungLagebericht = "Torderel.Irw.Jahresabschluss.Berichte.Lagebericht";
        /// <summary>
        /// The value contains a non-ASCII letter, so any stored or typed copy of the key must keep
        /// that exact character for an ordinal string comparison to match.
        /// </summary>
        internal const string AbschlusspruefungPlausi = "Torderel.Irw.Jahresabschluss.Berichte.Plausibilität";

        #endregion

        #endregion


        #region bestand

        #region protokolle

        /// <summary>
        /// Activity-log key under the Common.Protokolle stem; it is the only key in the protokolle
        /// region.
        /// </summary>
        internal const string AktivitaetenProtokoll = "Torderel.Irw.Common.Protokolle.Aktivitaetenprotokoll";

        #endregion


        #region aktuelles
        /// <summary>
        /// manage news
        /// </summary>
        internal const string Aktuelles = "Help.NewsOnline";

        /// <summary>
        /// Auftragsinfo
        /// </summary>
        internal const string Auftragsinfo = "Torderel.Irw.Fibu.Bestand.Auftragsinfo";

        #endregion

        /// <summary>
        /// Auswertungspakete
        /// </summary>
        internal const string AuswertungspaketePC = "Torderel.Irw.Fibu.Auswertungen.AuswertungspaketePC";

        /// <summary>
        /// halts application
        /// </summary>
        internal const string Beenden = "Torderel.Irw.Fibu.Bestand.Beenden";

        /// <summary>
        /// Prozessintegrierte Wissensvermittlung
        /// </summary>
        internal const string ProzessintegrierteWissensvermittlung = "Torderel.Irw.Common.Experimental.PiWi";

        #region bestandsmanager

        /// <summary>
        /// basisdienste rechnungswesen for Jobs (nightly jobs, cron jobs etc.)
        /// </summary>
        internal const string BasisdiensteRechnungswesen = "Torderel.Irw.Common.Bestandsmanager";
        /// <summary>
        /// Extends the BasisdiensteRechnungswesen value by one dotted segment,
        /// '...Common.Bestandsmanager' plus '.ContextStarter'. Most Bestandsmanager keys below
        /// begin with that same text. The Pc, Rz and Rwa keys do not, because they join
        /// 'Bestandsmanager' to the next word without a dot.
        /// </summary>
        internal const string BasisdiensteContextStarter = "Torderel.Irw.Common.Bestandsmanager.ContextStarter";

        /// <summary>
        /// Three Pc keys, one each for Mandant, Kanzlei and Standard; the Rz keys further down
        /// repeat the same three-way split.
        /// </summary>
        internal const string BestandsmanagerPcMandant = "Torderel.Irw.Common.BestandsmanagerPcMandant";
        internal const string BestandsmanagerPcKanzlei = "Torderel.Irw.Common.BestandsmanagerPcKanzlei";
        internal const string BestandsmanagerPcStandard = "Torderel.Irw.Common.BestandsmanagerPcStandard";

        /// <summary>
        /// The TrafoLight keys have Mandant and Standard forms only, with no Kanzlei counterpart.
        /// </summary>
        internal const string BestandsmanagerTrafoLightMandant = "Torderel.Irw.Common.Bestandsmanager.TrafoLight.Mandant";
        internal const string BestandsmanagerTrafoLightStandard = "Torderel.Irw.Common.Bestandsmanager.TrafoLight.Standard";

        internal const string BestandsmanagerQuellBestandZugriff = "Torderel.Irw.Common.Bestandsmanager.QuellBestandZugriff";

        /// <summary>
        /// Sending archive data and showing the send protocol (next key) are two separate keys
        /// under the Bestandsmanager stem.
        /// </summary>
        internal const string BestandsmanagerArchiveDataToRZ = "Torderel.Irw.Common.Bestandsmanager.ArchiveDataToRZ";

        /// <summary>
        /// show protocol-page of sending to the rz
        /// </summary>
        internal const string BestandsmanagerShowSendeProtocol = "Torderel.Irw.Common.Bestandsmanager.ShowSendeProtocol";

        /// <summary>
        /// Each basic record operation has its own key. An exact comparison with the Delete key
        /// does not match DeleteDot, even though DeleteDot's value begins with Delete's value.
        /// </summary>
        internal const string BestandsmanagerOpen = "Torderel.Irw.Common.Bestandsmanager.Open";
        internal const string BestandsmanagerCopy = "Torderel.Irw.Common.Bestandsmanager.Copy";
        internal const string BestandsmanagerDelete = "Torderel.Irw.Common.Bestandsmanager.Delete";
        internal const string BestandsmanagerDeleteDot = "Torderel.Irw.Common.Bestandsmanager.DeleteDot";
        internal const string BestandsmanagerBackup = "Torderel.Irw.Common.Bestandsmanager.Backup";
        /// <summary>
        /// The value ends in 'MandantSaveas' while the field says MdtSaveAs; only the value is
        /// compared, and letter case counts under ordinal comparison.
        /// </summary>
        internal const string BestandsmanagerMdtSaveAs = "Torderel.Irw.Common.Bestandsmanager.MandantSaveas";
        internal const string BestandsmanagerRestore = "Torderel.Irw.Common.Bestandsmanager.Restore";

        /// <summary>
        /// A parent key with two children, each made of the parent text plus one dotted segment:
        /// the Run key is this key's value with '.Run' appended. The deleted-restore, migrated-win
        /// and RefSysOff groups below follow the same parent-plus-suffix pattern.
        /// </summary>
        internal const string BestandsmanagerAltDatenEinspielenRestore = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerAltDatenRestore";
        internal const string BestandsmanagerAltDatenEinspielenRestoreAdd = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerAltDatenRestore.Add";
        internal const string BestandsmanagerAltDatenEinspielenRestoreRun = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerAltDatenRestore.Run";

        internal const string BestandsmanagerDeletedRestore = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerDeletedRestore";
        internal const string BestandsmanagerDeletedRestoreDelete = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerDeletedRestore.Delete";
        internal const string BestandsmanagerDeletedRestoreRestore = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerDeletedRestore.Restore";

        internal const string BestandsmanagerDelMigratedWin = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerDelMigratedWin";
        internal const string BestandsmanagerDelMigratedWinDelete = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerDelMigratedWin.Delete";

        internal const string BestandsmanagerRefSysOff = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRefSysOff";
        internal const string BestandsmanagerRefSysOffOk = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRefSysOff.Ok";

        /// <summary>
        /// The Transfer variants (title, menu folder, back, lock, unlock, mark, demark) are
        /// siblings rather than children. They append a word to 'Transfer' without a dot, so none
        /// of their values begins with 'Transfer.'.
        /// </summary>
        internal const string BestandsmanagerTransfer = "Torderel.Irw.Common.Bestandsmanager.Transfer";
        internal const string BestandsmanagerTransferTitle = "Torderel.Irw.Common.Bestandsmanager.TransferTitle";
        internal const string BestandsmanagerTransferMenuFolder = "Torderel.Irw.Common.Bestandsmanager.TransferMenuFolder";
        internal const string BestandsmanagerTransferBack = "Torderel.Irw.Common.Bestandsmanager.TransferBack";
        internal const string BestandsmanagerTransferLock = "Torderel.Irw.Common.Bestandsmanager.TransferLock";
        internal const string BestandsmanagerTransferUnlock = "Torderel.Irw.Common.Bestandsmanager.TransferUnlock";
        internal const string BestandsmanagerTransferMark = "Torderel.Irw.Common.Bestandsmanager.TransferMark";
        internal const string BestandsmanagerTransferDemark = "Torderel.Irw.Common.Bestandsmanager.TransferDemark";

        /// <summary>
        /// The access-lock keys put the verb first ('DisplayAccessLocks', 'UnlockAccessLocks'),
        /// unlike the Transfer keys, which put it last.
        /// </summary>
        internal const string BestandsmanagerAccessLocksDisplay = "Torderel.Irw.Common.Bestandsmanager.DisplayAccessLocks";
        internal const string BestandsmanagerAccessLocksUnlock = "Torderel.Irw.Common.Bestandsmanager.UnlockAccessLocks";

        /// <summary>
        /// for daily cron-job use
        /// </summary>
        internal const string BestandsmanagerReorgBM = "Torderel.Irw.Common.Bestandsmanager.ReorgBM";
        /// <summary>
        /// for daily cron-job use
        /// </summary>
        internal const string BestandsmanagerCheckBM = "Torderel.Irw.Common.Bestandsmanager.CheckBM";

        /// <summary>
        /// Rz counterpart of the Pc keys, split again into Kanzlei, Mandant and Standard, with no
        /// dot between 'Bestandsmanager' and the rest.
        /// </summary>
        internal const string BestandsmanagerRzKanzlei = "Torderel.Irw.Common.BestandsmanagerRzKanzlei";
        internal const string BestandsmanagerRzMandant = "Torderel.Irw.Common.BestandsmanagerRzMandant";
        internal const string BestandsmanagerRzStandard = "Torderel.Irw.Common.BestandsmanagerRzStandard";

        /// <summary>
        /// The refresh key and the three Retrieve keys cover client, Kanzlei and Standard, the same
        /// three scopes used by the Rz and overview keys.
        /// </summary>
        internal const string BestandsmanagerRefreshRZOverview = "Torderel.Irw.Common.Bestandsmanager.RefreshRZOverview";
        internal const string BestandsmanagerRetrieveClientFromRZ = "Torderel.Irw.Common.Bestandsmanager.RetrieveClientFromRZ";
        /// <summary>
        /// Inactive and active are two separate keys rather than one toggle. Each value repeats
        /// 'Bestandsmanager' in its last segment, and that repetition is part of the key.
        /// </summary>
        internal const string BestandsmanagerSetClientInactive = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerSetClientInactive";
        internal const string BestandsmanagerSetClientActive = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerSetClientActive";
        internal const string BestandsmanagerRetrieveKanzleiFromRZ = "Torderel.Irw.Common.Bestandsmanager.RetrieveKanzleiFromRZ";
        internal const string BestandsmanagerRetrieveStandardFromRZ = "Torderel.Irw.Common.Bestandsmanager.RetrieveStandardFromRZ";

        /// <summary>
        /// Overview keys for each scope, plus ShowRZOverview, which names no scope, and
        /// BearbeitungDone.
        /// </summary>
        internal const string BestandsmanagerRZOverviewMandant = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRZOverviewMandant";
        internal const string BestandsmanagerRZOverviewKanzlei = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRZOverviewKanzlei";
        internal const string BestandsmanagerRZOverviewStandard = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRZOverviewStandard";
        internal const string BestandsmanagerShowRZOverview = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerShowRZOverview";
        internal const string BestandsmanagerBearbeitungDone = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerBearbeitungDone";

        /// <summary>
        /// The Dvd settings key does not begin with the Dvd key's text. The Dvd key is
        /// '...Common.BestandsmanagerRwaDvd', while the settings key is
        /// '...Common.Bestandsmanager.BestandsmanagerRwaDvd.Einstellungen'.
        /// </summary>
        internal const string BestandsmanagerRwaPc = "Torderel.Irw.Common.BestandsmanagerRwaPc";
        internal const string BestandsmanagerRwaDvd = "Torderel.Irw.Common.BestandsmanagerRwaDvd";
        internal const string BestandsmanagerRwaDvdEinstellungen = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerRwaDvd.Einstellungen";

        #endregion

        #region rechenzentrum

        /// <summary>
        /// The value sits under Extras.Branchenauswertungen although the key is listed in the
        /// rechenzentrum region; region names do not affect keys.
        /// </summary>
        internal const string BPVertragsVerwaltungRZ = "Torderel.Irw.Common.Extras.Branchenauswertungen.Vertragsverwaltung";

        /// <summary>
        /// The Menue and Tree suffixes make the menu and tree entries for managing booking batches
        /// two separate keys. The properties key uses a different last segment and has no
        /// Festschreiben part.
        /// </summary>
        internal const string BuchungsstapelVerwaltenMenue = "Torderel.Irw.Buchen.Erfassen.Festschreiben.Menue";
        internal const string BuchungsstapelVerwaltenTree = "Torderel.Irw.Buchen.Erfassen.Festschreiben.Tree";
        internal const string BuchungsstapelVerwaltenEigenschaften = "Torderel.Irw.Buchen.Erfassen.BuchstapelEinstellungen";

        internal const string Buchungstyp = "Torderel.Irw.Common.Buchungstyp";
        /// <summary>
        /// The four currency keys use the short 'Others.' prefix instead of a dotted path, as do
        /// ProgEinstellungen and Fernbetreuung further down.
        /// </summary>
        internal const string CurrencyCalculator = "Others.ForeignCurrenciesCurrenciesCalculator";
        internal const string CurrencyRateTable = "Others.ForeignCurrenciesExchangeRateTable";
        internal const string CurrencySettings = "Others.ForeignCurrenciesSettings";
        internal const string CurrencyTable = "Others.ForeignCurrenciesCurrenciesTable";
        internal const string DatenAnalyseSystem = "Torderel.Irw.Fibu.Auswertungen.DALY";
        /// <summary>
        /// DatenHolen is the base. The MandantErgaenzen, MultiMandantenErgaenzen and MandantHolen
        /// variants append a word to it without a dot, while the Basis variant adds '.Basis' to the
        /// MandantErgaenzen key.
        /// </summary>
        internal const string DatenHolen = "Torderel.Irw.Common.DatenHolen";

        /// <summary>
        /// transfer data from rz
        /// </summary>
        internal const string DatenHolenMandantErgaenzen = "Torderel.Irw.Common.DatenHolenMandantErgaenzen";
        /// <summary>
        /// transfer data from rz
        /// </summary>
        internal const string DatenHolenMandantErgaenzenBasis = "Torderel.Irw.Common.DatenHolenMandantErgaenzen.Basis";
        internal const string DatenHolenMultiMandantenErgaenzen = "Torderel.Irw.Common.DatenHolenMultiMandantenErgaenzen";
        internal const string DatenHolenMandantHolen = "Torderel.Irw.Common.DatenHolenMandantHolen";

        /// <summary>
        /// The RZ-services variant is the base send key plus the dotted segment
        /// '.RzDienstleistungenBuchfuehrung'.
        /// </summary>
        internal const string DatenSenden = "Torderel.Irw.Common.DatenSenden";
        internal const string DatenSendenRzDienstleistungenBuchfuehrung = "Torderel.Irw.Common.DatenSenden.RzDienstleistungenBuchfuehrung";

        internal const string TorderelRatingSystem = "Torderel.Irw.Wipro.ANSE.DatenTORDERELRating";
        internal const string TorderelTelefonie = "Torderel.Irw.Fibu.Bestand.TelefonieManager";
        /// <summary>
        /// The Due keys start at DueFinanzverwaltung and add '.Basis', '.Anzeige' and
        /// '.Aktualisieren' as dotted children. The field names say DapAnzeige and
        /// DapAktualisieren, but only the values are compared.
        /// </summary>
        internal const string DueFinanzverwaltung = "Torderel.Irw.Common.DueFinanzverwaltung";
        internal const string DueFinanzverwaltungBasis = "Torderel.Irw.Common.DueFinanzverwaltung.Basis";
        internal const string DueFinanzverwaltungDapAnzeige = "Torderel.Irw.Common.DueFinanzverwaltung.Anzeige";
        internal const string DueFinanzverwaltungDapAktualisieren = "Torderel.Irw.Common.DueFinanzverwaltung.Aktualisieren";

        /// <summary>
        /// The knowledge and expertise keys share the Questionmark stem; the two Expertisen
        /// sub-keys are the main key plus one dotted segment each.
        /// </summary>
        internal const string ElektronischesWissenRechnungswesen = "Torderel.Irw.Questionmark.ElektroWissen";
        internal const string ExpertisensystemMain = "Torderel.Irw.Questionmark.Expertisen";
        internal const string ExpertisensystemUmsatzsteuer = "Torderel.Irw.Questionmark.Expertisen.EGUSt";
        internal const string ExpertisensystemVereinsbesteuerung = "Torderel.Irw.Questionmark.Expertisen.VereinsSt";
        /// <summary>
        /// Same value as ReportExportDokOrg further down, so both fields name one key and comparing
        /// against either gives the same result. Both cannot appear as case labels in one switch,
        /// because the compiler rejects the duplicate label.
        /// </summary>
        internal const string ExportDokOrg = "Torderel.Irw.Common.Report.ExportDokOrg";
        /// <summary>
        /// Exportieren and ExportierenDATF differ in the last segment (ASCII versus Postversand).
        /// </summary>
        internal const string Exportieren = "Torderel.Irw.Fibu.Bestand.Exportieren.ASCII";
        internal const string ExportierenDATF = "Torderel.Irw.Fibu.Bestand.Exportieren.Postversand";
        /// <summary>
        /// The value is a path that includes ActionConstants and a GlobalShares segment, but it is
        /// only text, so moving or renaming this class or its namespace leaves the key unchanged.
        /// </summary>
        internal const string FibusSaldenUebergebenOK = "Torderel.Irw.ApplicationComponents.GlobalShares.ActionConstants.FibuSaldenUebergabeOK";
        /// <summary>
        /// Import keys come in menu and tree forms: Importieren ends in '.ASCII.Menu' and
        /// ImportierenTree in '.ASCII.Tree', and the Postversand pair matches the same way.
        /// ImportierenPVKanzlei inserts a Kanzlei segment before Importieren.
        /// </summary>
        internal const string Importieren = "Torderel.Irw.Fibu.Bestand.Importieren.ASCII.Menu";
        internal const string ImportierenBuchungsvorschlaege = "Torderel.Irw.Fibu.Bestand.ImportierenBuchungsvorschlaege.ASCII.Menu";
        internal const string ImportierenPV = "Torderel.Irw.Fibu.Bestand.Importieren.Postversand.Menu";
        internal const string ImportierenMittelstand = "Torderel.Irw.Fibu.Bestand.Importieren.Mittelstand";
        internal const string ImportierenPVTree = "Torderel.Irw.Fibu.Bestand.Importieren.Postversand.Tree";
        internal const string ImportierenPVKanzlei = "Torderel.Irw.Fibu.Bestand.Kanzlei.Importieren.Postversand.Menu";
        internal const string ImportierenTree = "Torderel.Irw.Fibu.Bestand.Importieren.ASCII.Tree";
        internal const string IndivFelder = "Torderel.Irw.Fibu.IndividuelleFelder";
        internal const string KanzleiEbeneAuswertungssteuerungsdaten = "Torderel.Irw.Bilanz.Stammdaten.AuswertungsSTDaten";
        internal const string KanzleiEbeneKontenbeschriftung = "Torderel.Irw.Fibu.Stammdaten.Kontenbeschriftung";
        /// <summary>
        /// These Kunden and Lieferanten keys under Stammdaten.Kanzlei are different strings from
        /// the Bestandsdienste open keys that end in the same words.
        /// </summary>
        internal const string KanzleiKundenGeschaeftspartner = "Torderel.Irw.Stammdaten.Kanzlei.Kunden.Geschaeftspartner";
        internal const string KanzleiLieferantenGeschaeftspartner = "Torderel.Irw.Stammdaten.Kanzlei.Lieferanten.Geschaeftspartner";
        /// <summary>
        /// The open and close keys use unrelated stems: Kanzlei opens under Fibu.Bestand.Oeffnen
        /// and closes under Fibu.Common, and the Mandant pair sits under Common. Each pair is two
        /// separate strings, not one key with a suffix.
        /// </summary>
        internal const string KanzleiOeffnen = "Torderel.Irw.Fibu.Bestand.Oeffnen.Kanzlei";
        internal const string KanzleiSchliessen = "Torderel.Irw.Fibu.Common.KanzleiSchliessen";
        internal const string KleindiffAusgleich = "Torderel.Irw.Common.KleindiffAusgleich";
        /// <summary>
        /// This Kontenbeschriftung key under BusinessComponents.Common.Konten is a distinct value
        /// from KanzleiEbeneKontenbeschriftung under Fibu.Stammdaten.
        /// </summary>
        internal const string KontenBeschriftungen = "Torderel.Irw.BusinessComponents.Common.Konten.Kontenbeschriftung";
        /// <summary>
        /// KontenplanVerwalten and its Kanzlei form differ only by the trailing 'Kanzlei', added
        /// without a dot.
        /// </summary>
        internal const string KontenplanVerwalten = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwalten";
        internal const string KontenplanVerwaltenKanzlei = "Torderel.Irw.BusinessComponents.Common.Konten.KontenplanVerwaltenKanzlei";

        /// <summary>
        /// KtoNullAusgleich = null value balancing
        /// </summary>
        internal const string KtoNullAusgleich = "Torderel.Irw.Common.KtoNullAusgleich";

        /// <summary>
        /// Short 'Help.' keys; the Kommunal form appends a word rather than a dotted segment.
        /// </summary>
        internal const string Lexinform = "Help.Lexinform";
        internal const string LexinformKommunal = "Help.LexinformKommunal";
        internal const string MandantOeffnen = "Torderel.Irw.Common.MandantOeffnen";
        internal const string MandantSchliessen = "Torderel.Irw.Common.MandantSchliessen";
        /// <summary>
        /// The Offenlegung pair ends in lower-case '.menu' and '.tree', unlike the 'Menu' and
        /// 'Tree' casing elsewhere; ordinal comparison treats that case as significant.
        /// </summary>
        internal const string OffenlegungBundesanzeiger_Menu = "Torderel.Irw.Wipro.ANSE.DatenSendenBundesanzeiger.menu";
        internal const string OffenlegungBundesanzeiger_Tree = "Torderel.Irw.Wipro.ANSE.DatenSendenBundesanzeiger.tree";
        internal const string UebersichtBundesanzeiger = "Torderel.Irw.Wipro.ANSE.DatenHolenBundesanzeiger";
        /// <summary>
        /// The Basis overview key adds a Kanzlei segment before Wipro as well as '.Basis' at the
        /// end, so it does not begin with the plain overview key.
        /// </summary>
        internal const string UebersichtBundesanzeigerBasisKanzlei = "Torderel.Irw.Kanzlei.Wipro.ANSE.DatenHolenBundesanzeiger.Basis";
        internal const string PvAutoImport = "Torderel.Irw.Common.ImportExport.PvAutoImport";
        internal const string Procheck = "Torderel.Irw.Fibu.Bestand.Procheck";
        internal const string ProgEinstellungen = "Others.Settings";
        /// <summary>
        /// Most Progverb keys share the Jahresabschluss stem. The latent-tax keys form two
        /// families, LatenteSteuern and LatenteSteuernExt, whose values differ by 'Ext' on that
        /// segment.
        /// </summary>
        internal const string ProgverbBuchungenUebernehmen = "Torderel.Irw.Jahresabschluss.Steuern.BuchungenUebernehmen";
        internal const string ProgverbLatenteSteuernBuchungenUebernehmen = "Torderel.Irw.Jahresabschluss.LatenteSteuern.BuchungenUebernehmen";
        internal const string ProgverbLatenteSteuernBerechnen = "Torderel.Irw.Jahresabschluss.LatenteSteuern.Berechnen";
        internal const string ProgverbLatenteSteuernGewinnkorrektur = "Torderel.Irw.Jahresabschluss.LatenteSteuern.Gewinnkorrektur";
        internal const string ProgverbLatenteSteuernExtBuchungenUebernehmen = "Torderel.Irw.Jahresabschluss.LatenteSteuernExt.BuchungenUebernehmen";
        internal const string ProgverbLatenteSteuernExtImport = "Torderel.Irw.Jahresabschluss.LatenteSteuernExt.Import";
        internal const string ProgverbLatenteSteuernExtExport = "Torderel.Irw.Jahresabschluss.LatenteSteuernExt.Export";
        /// <summary>
        /// The two FANY keys sit under Wipro rather than Jahresabschluss.
        /// </summary>
        internal const string ProgverbFanyDauerschuldzinsen = "Torderel.Irw.Wipro.FANY.Dauerschuldzinsen";
        internal const string ProgverbFanyGemGenKonten = "Torderel.Irw.Wipro.FANY.GemischtgenutzteKonten";
        /// <summary>
        /// There are three Gegenstandswerte keys: one under Jahresabschluss.AbschlussTaetigkeiten
        /// and two under Fibu.Bestand, ending in Fibu and JA.
        /// </summary>
        internal const string ProgverbGegenstandswerte = "Torderel.Irw.Jahresabschluss.AbschlussTaetigkeiten.Gegenstandswerte";
        internal const string ProgverbGegenstandswerteBf = "Torderel.Irw.Fibu.Bestand.GegenstandswerteFibu";
        internal const string ProgverbGegenstandswerteJa = "Torderel.Irw.Fibu.Bestand.GegenstandswerteJA";
        /// <summary>
        /// The ErbSt value ends in 'Bewertung' rather than a tax name. The two Einkommensteuer
        /// annex keys are the ESt key plus a dotted Beilage segment.
        /// </summary>
        internal const string ProgverbSteuernErbSt = "Torderel.Irw.Jahresabschluss.Steuern.Bewertung";
        internal const string ProgverbSteuernESt = "Torderel.Irw.Jahresabschluss.Steuern.Einkommensteuer";
        internal const string ProgverbSteuernEStAT = "Torderel.Irw.Jahresabschluss.Steuern.Einkommensteuer.BeilageE1A";
        internal const string ProgverbSteuernEStEuga = "Torderel.Irw.Jahresabschluss.Steuern.Einkommensteuer.BeilageE6A";
        internal const string ProgverbSteuernGSt = "Torderel.Irw.Jahresabschluss.Steuern.Gewerbesteuer";
        internal const string ProgverbSteuernKSt = "Torderel.Irw.Jahresabschluss.Steuern.Koerperschaftsteuer";
        internal const string ProgverbSteunernUSt = "Torderel.Irw.Jahresabschluss.Steuern.Umsatzsteuer";
        /// <summary>
        /// Listed among the Progverb keys, but its value sits under Fibu.Bestand.
        /// </summary>
        internal const string JAKonsolidieren = "Torderel.Irw.Fibu.Bestand.JAKonsolidieren";
        internal const string ProgverbZinsBuchungenUebernehmen = "Torderel.Irw.Jahresabschluss.Steuern.ZinsBuchungenUebernehmen";
        internal const string ProgverbServiceBusBuchungenUebernehmen = "Torderel.Irw.Jahresabschluss.ServiceBus.BuchungenUebernehmen";
        internal const string RechenzentrumsProtokolleRueckuebertragen = "Torderel.Irw.Common.RzProtokolleRueckuebertragen";
        /// <summary>
        /// Browse, the exports and pass-to-Word share the 'Common.Report.' stem. Preview and print
        /// use the short 'File.' prefix shared with PhonePopUp and the window-content keys.
        /// </summary>
        internal const string ReportBrowse = "Torderel.Irw.Common.Report.Browse";
        /// <summary>
        /// Same value as ExportDokOrg above, so the two fields name one key.
        /// </summary>
        internal const string ReportExportDokOrg = "Torderel.Irw.Common.Report.ExportDokOrg";


        internal const string ReportExportPDF = "Torderel.Irw.Common.Report.ExportPDF";
        internal const string ReportExportRTF = "Torderel.Irw.Common.Report.ExportRTF";
        internal const string ReportPassToWord = "Torderel.Irw.Common.Report.PassToWord";
        internal const string ReportPreview = "File.Preview";
        internal const string ReportPrint = "File.Print";
        /// <summary>
        /// RZ output keys for each area sit under Report.RZAusgeben, and the online-provision keys
        /// for Fibu and Kost sit under Report.BereitstellenOnlineRZ. The two families are
        /// interleaved in this list but distinct in text.
        /// </summary>
        internal const string ReportsRZAnlag = "Torderel.Irw.Common.Report.RZAusgeben.Anlag";
        internal const string ReportsRZArchivCD = "Torderel.Irw.Common.Report.RZAusgeben.ArchivCD";
        internal const string ReportsRZFibu = "Torderel.Irw.Common.Report.RZAusgeben.Fibu";
        internal const string BereitstellenOnlineRZFibu = "Torderel.Irw.Common.Report.BereitstellenOnlineRZ.Fibu";
        internal const string BereitstellenOnlineRZKost = "Torderel.Irw.Common.Report.BereitstellenOnlineRZ.Kost";
        internal const string ReportsRZJahr = "Torderel.Irw.Common.Report.RZAusgeben.Jahr";
        internal const string ReportsRZKost = "Torderel.Irw.Common.Report.RZAusgeben.Kost";
        /// <summary>
        /// ReportWindowExport is ReportWindow's text with 'Export' appended and no dot.
        /// </summary>
        internal const string ReportWindow = "File.WindowContent";
        internal const string ReportWindowExport = "File.WindowContentExport";
        internal const string RZDue = "Torderel.Irw.Fibu.Auswertungen.RZDue";
        internal const string RZDienstleistungenBF = "Torderel.Irw.Fibu.Auswertungen.RZDienstleistungenBF";
        internal const string RZDienstleistungenJA = "Torderel.Irw.Fibu.Auswertungen.RZDienstleistungenJA";
        internal const string Sachkonten = "Torderel.Irw.Fibu.Stammdaten.Sachkonten";
        internal const string KontenplanVergleich = "Torderel.Irw.Fibu.Stammdaten.KontenplanVergleich";
        /// <summary>
        /// Per-area keys add '.Anlag', '.Fibu', '.Jahr' or '.Kost' to the SelectReports base,
        /// followed by a Menue or Tree segment. The exceptions are the Jahr tree key, which ends in
        /// the single segment 'Jahrtree', and the Bilanz report keys, which do not begin with the
        /// SelectReports text at all.
        /// </summary>
        internal const string SelectReports = "Torderel.Irw.Common.Report.SelectReports";
        internal const string SelectReportsAnlag = "Torderel.Irw.Common.Report.SelectReports.Anlag.Menue";
        /// <summary>
        /// Etiketten is an extra segment between Anlag and Menue.
        /// </summary>
        internal const string SelectReportsAnlagEtiketten = "Torderel.Irw.Common.Report.SelectReports.Anlag.Etiketten.Menue";
        internal const string SelectReportsAnlagTree = "Torderel.Irw.Common.Report.SelectReports.Anlag.Tree";
        internal const string SelectReportsBilanzEntwicklungsuebersicht = "Torderel.Irw.Bilanz.Entwicklungsuebersicht";
        internal const string SelectReportsFibu = "Torderel.Irw.Common.Report.SelectReports.Fibu.Menue";
        /// <summary>
        /// The SKR14 menu key appends '.SKR14' after '.Menue', while the tree key ends in
        /// '.Tree.SKR14'. The field names place Skr14 differently, but only the values count.
        /// </summary>
        internal const string SelectReportsFibuSKR14 = "Torderel.Irw.Common.Report.SelectReports.Fibu.Menue.SKR14";
        internal const string SelectReportsFibuTreeSkr14 = "Torderel.Irw.Common.Report.SelectReports.Fibu.Tree.SKR14";
        internal const string SelectReportsFibuTree = "Torderel.Irw.Common.Report.SelectReports.Fibu.Tree";
        internal const string SelectReportsJa = "Torderel.Irw.Bilanz.AuswertungenAusgabe";
        internal const string SelectReportsJahr = "Torderel.Irw.Common.Report.SelectReports.Jahr.Menue";
        internal const string SelectReportsJahrTree = "Torderel.Irw.Common.Report.SelectReports.Jahrtree";
        internal const string SelectReportsKost = "Torderel.Irw.Common.Report.SelectReports.Kost.Menue";
        internal const string SelectReportsKostTree = "Torderel.Irw.Common.Report.SelectReports.Kost.Tree";
        internal const string SendBank = "Torderel.Irw.Common.SendBank";
        internal const string Servicekontakt = "Help.Service";
        /// <summary>
        /// SettingsSample and the two developer-test keys share the Common.Experimental stem with
        /// the PiWi key in the bestand region.
        /// </summary>
        internal const string SettingsSample = "Torderel.Irw.Common.Experimental.SettingsSample";
        internal const string StammdatenAuswertungseigenschaften = "Torderel.Irw.Common.Stammdaten.Auswertungseigenschaften";
        /// <summary>
        /// StammdatenDeckblatt, StammdatenSchnittstellenfktplan and StammdatenZuordnungstabelle
        /// hold the same values as DeckblattEditor, SsfpEditor and ZotEditor below, so each pair is
        /// one key under two names.
        /// </summary>
        internal const string StammdatenDeckblatt = "Torderel.Irw.Bilanz.Stammdaten.Deckblatt";
        /// <summary>
        /// These Stammdaten.Kanzlei keys are different strings from the Bestandsdienste open keys
        /// with matching last words, for example BwaSchema here versus
        /// BestandsdiensteKanzleiOeffnenBwaSchema.
        /// </summary>
        internal const string StammdatenKanzleiBwaSchema = "Torderel.Irw.Stammdaten.Kanzlei.BwaSchema";
        internal const string StammdatenKanzleiBwaStammdaten = "Torderel.Irw.Stammdaten.Kanzlei.BwaStammdaten";
        internal const string StammdatenKanzleiFunktionsplan = "Torderel.Irw.Stammdaten.Kanzlei.Funktionsplan";
        internal const string StammdatenKanzleiTextschluesselplan = "Torderel.Irw.Stammdaten.Kanzlei.Textschluesselplan";
        internal const string StammdatenKanzleiSteuerschluessel = "Torderel.Irw.Stammdaten.Kanzlei.Steuerschluessel";
        internal const string StammdatenSchnittstellenfktplan = "Torderel.Irw.Bilanz.Stammdaten.Schnittstellenfktplan";
        internal const string StammdatenZuordnungstabelle = "Torderel.Irw.Bilanz.Stammdaten.Zuordnungstabelle";
        /// <summary>
        /// Both developer-test keys end in DeveloperTest; the second appends 'Zwei'.
        /// </summary>
        internal const string StefanTest = "Torderel.Irw.Common.Experimental.DeveloperTest";
        internal const string StefanTestZwei = "Torderel.Irw.Common.Experimental.DeveloperTestZwei";
        /// <summary>
        /// The Basis form is the bank-overview key plus '.Basis'.
        /// </summary>
        internal const string UebersichtBankRz = "Torderel.Irw.Common.UebersichtBankRz";
        internal const string UebersichtBankRzBasis = "Torderel.Irw.Common.UebersichtBankRz.Basis";
        internal const string WirtschaftsjahrWechseln = "Torderel.Irw.Common.Fibu.WirtschaftsjahrWechseln";
        internal const string Notiz = "Torderel.Irw.Common.Bearbeiten.Notiz";
        internal const string Kontenzuordnung = "Torderel.Irw.Anlag.Stammdaten.Finanzrechnung.Kontenzuordnung";
        /// <summary>
        /// These three repeat the values of the Stammdaten keys above. Changing the text on only
        /// one field of a pair would split what is now a single key into two.
        /// </summary>
        internal const string ZotEditor = "Torderel.Irw.Bilanz.Stammdaten.Zuordnungstabelle";
        internal const string SsfpEditor = "Torderel.Irw.Bilanz.Stammdaten.Schnittstellenfktplan";
        internal const string DeckblattEditor = "Torderel.Irw.Bilanz.Stammdaten.Deckblatt";
        internal const string DeTeEditor = "Torderel.Irw.Common.DeTeEditor";
        internal const string SelectReportsUeberleitungsrechnungNachbearbeiten = "Torderel.Irw.Bilanz.UeberleitungsrechnungNachbearbeiten";

        /// <summary>
        /// The consolidation keys share Bilanz.Auswertungen and differ in the last segment
        /// (KonsProt, KonsPruef).
        /// </summary>
        internal const string KonsoProtokoll = "Torderel.Irw.Bilanz.Auswertungen.KonsProt";
        internal const string KonsoBilaPruefliste = "Torderel.Irw.Bilanz.Auswertungen.KonsPruef";

        /// <summary>
        /// DatenBereitstellen and DatenEinspielen share 'Common.Bestand.Datenaustausch.', a
        /// different stem from the DatenHolen and DatenSenden keys above.
        /// </summary>
        internal const string DatenBereitstellen = "Torderel.Irw.Common.Bestand.Datenaustausch.DatenBereitstellen";
        internal const string DatenEinspielen = "Torderel.Irw.Common.Bestand.Datenaustausch.DatenEinspielen";
        internal const string JueLogViewer = "Torderel.Irw.Common.JueLogViewer.JueLogViewerStarten";
        internal const string LogbuecherJahresuebernahme = "Torderel.Irw.Common.ProtokolleLogbuecher.Jahresuebernahme";
        internal const string IntegrBestandAktualisieren = "Torderel.Irw.Bilanz.Bestand.IntegrBestandAktualisieren";
        /// <summary>
        /// The field name uses 'ß', but the value spells 'Abschliessen' with 'ss', so a text search
        /// for the key using the field's spelling will not find it.
        /// </summary>
        internal const string PeriodeAbschließen = "Torderel.Irw.Common.PeriodeAbschliessen";
        internal const string FinanzStammdatenLohn = "Torderel.Irw.Finanz.Stammdaten.Lohnkonten";

        /// <summary>
        /// Stammdatenedit
        /// </summary>
        internal const string StammdatenEinverstaendnis = "Torderel.Irw.Common.Stammdaten.Einverstaendnis";

        /// <summary>
        /// BerNr
        /// </summary>
        internal const string BerNrEingabeEV = "Torderel.Irw.Common.Bestandsmanager.BestandsmanagerBerEingabeEV";

        /// <summary>
        /// Short 'Others.' key, like the currency and settings keys.
        /// </summary>
        internal const string Fernbetreuung = "Others.FernbetreuungOnline";

        // neu
        internal const string FachlichNukoAxBuchungsstapel = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.Buchungsstapel";
        /// <summary>
        /// Import format keys sit under Fibu.Bestand.Importieren.Datenformat. The Rw-prefixed ones
        /// are separate keys from the plain ones, for example SummenSalden versus RwSummenSalden.
        /// </summary>
        internal const string FachlichNukoAxSummenSalden = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.SummenSalden";
        internal const string FachlichNukoAxKontenbeschriftungen = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.Kontenbeschriftungen";
        internal const string FachlichNukoAxDebitorenKreditoren = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.DebitorenKreditoren";
        internal const string FachlichNukoAxRwImportBuchungssaetze = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.RwBuchungssaetze";
        internal const string FachlichNukoAxRwImportSachkonten = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.RwSachkonten";
        internal const string FachlichNukoAxRwImportPersonenkonten = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.RwPersonenkonten";
        internal const string FachlichNukoAxRwImportSummenSalden = "Torderel.Irw.Fibu.Bestand.Importieren.Datenformat.RwSummenSalden";
        /// <summary>
        /// Export format keys sit under Exportieren.Datenformat and again split into plain and Rw
        /// forms. Kontobuchungen and BuchungsstapelListe have only a plain form.
        /// </summary>
        internal const string FachlichNukoAxKontobuchungen = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.Kontobuchungen";
        internal const string FachlichNukoAxBuchungsstapelListe = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.BuchungsstapelListe";
        internal const string FachlichNukoAxOffenePosten = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.OffenePosten";
        internal const string FachlichNukoAxMandantendaten = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.Mandantendaten";
        internal const string FachlichNukoAxRwExportPrimanotabuchungen = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwPrimanotabuchungen";
        internal const string FachlichNukoAxRwExportKontenbeschriftungen = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwKontenbeschriftungen";
        internal const string FachlichNukoAxRwExportDebKred = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwDebKred";
        internal const string FachlichNukoAxRwExportOffPosten = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwOffPosten";
        internal const string FachlichNukoAxRwExportKontenwerte = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwKontenwerte";
        internal const string FachlichNukoAxRwExportKontoblattbuchungen = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwKontoblattbuchungen";
        internal const string FachlichNukoAxRwExportMandantendaten = "Torderel.Irw.Fibu.Bestand.Exportieren.Datenformat.RwMandantendaten";
        /// <summary>
        /// Format management uses 'ImportExport.Datenformat', so it falls under neither the
        /// Importieren nor the Exportieren stem.
        /// </summary>
        internal const string FachlichNukoAxFormatverwaltung = "Torderel.Irw.Fibu.Bestand.ImportExport.Datenformat.Formatverwaltung";
        /// <summary>
        /// The archive-open key sits under Common, separate from the Bestandsmanager backup and
        /// restore keys.
        /// </summary>
        internal const string RwArchivOeffnen = "Torderel.Irw.Common.RwArchivOeffnen";
        /// <summary>
        /// Dialog and batch entry keys cover two areas: closing entries under
        /// Jahresabschluss.Abschlussbuchungen and document entry under
        /// Buchen.Erfassen.BelegeErfassen. Each area has a Dialogbuchen and a Stapelerfassen key.
        /// </summary>
        internal const string FachlichNukoAbschlussbuchungenDialogbuchen = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen.Dialogbuchen";
        internal const string FachlichNukoBelegeErfassenDialogbuchen = "Torderel.Irw.Buchen.Erfassen.BelegeErfassen.Dialogbuchen";
        internal const string FachlichNukoBelegeErfassenStapelerfassen = "Torderel.Irw.Buchen.Erfassen.BelegeErfassen.Stapelerfassen";
        internal const string FachlichNukoAbschlussbuchungenStapelerfassen = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen.Stapelerfassen";
        /// <summary>
        /// Distinct from ProzessintegrierteWissensvermittlung, whose value lies under
        /// Common.Experimental, so the two are separate keys that share a last segment.
        /// </summary>
        internal const string PiWi = "Torderel.Irw.PiWi";

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
